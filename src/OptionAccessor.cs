/// <summary>
/// Typed indexer over an Options instance; reads go through Get&lt;T&gt;, writes store untyped.
/// </summary>
internal class OptionAccessor<T> {
	private Options options;
	public OptionAccessor(Options options) {
		this.options = options;
	}

	public T this[string key] {
		get { return this.options.Get<T>(key); }
		set { this.options[key] = value; }
	}
}
