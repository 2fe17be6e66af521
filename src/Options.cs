/*
 * Stores named values of any type in one dictionary, read through an untyped indexer, a
 * type-checked Get<T>, or six typed OptionAccessor views that share that dictionary. Add and
 * SetDefault return the instance so calls can chain.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal class Options : IEnumerable {
	private OptionAccessor<bool> booleans;
	private OptionAccessor<int> integers;
	private OptionAccessor<float> floats;
	private OptionAccessor<double> doubles;
	private OptionAccessor<decimal> decimals;
	private OptionAccessor<string> strings;

	public OptionAccessor<bool> Booleans {
		get { return this.booleans; }
		private set { this.booleans = value; }
	}

	public OptionAccessor<int> Integers {
		get { return this.integers; }
		private set { this.integers = value; }
	}

	public OptionAccessor<float> Floats {
		get { return this.floats; }
		private set { this.floats = value; }
	}

	public OptionAccessor<double> Doubles {
		get { return this.doubles; }
		private set { this.doubles = value; }
	}

	public OptionAccessor<decimal> Decimals {
		get { return this.decimals; }
		private set { this.decimals = value; }
	}

	public OptionAccessor<string> Strings {
		get { return this.strings; }
		private set { this.strings = value; }
	}

	/// <summary>
	/// Aliases return the same accessor objects as the plural properties, and their private setters
	/// discard any value.
	/// </summary>
	public OptionAccessor<bool> Bool {
		get { return this.Booleans; }
		private set { }
	}

	public OptionAccessor<int> Int {
		get { return this.Integers; }
		private set { }
	}

	public OptionAccessor<float> Float {
		get { return this.Floats; }
		private set { }
	}

	public OptionAccessor<double> Double {
		get { return this.Doubles; }
		private set { }
	}

	public OptionAccessor<decimal> Decimal {
		get { return this.Decimals; }
		private set { }
	}

	public OptionAccessor<string> String {
		get { return this.Strings; }
		private set { }
	}

	private Dictionary<string, object> values = new Dictionary<string, object>();
	public Options() {
		Initialize();
	}

	/// <summary>
	/// Initialize runs after the copy so the new accessors are bound to this instance rather than
	/// to other.
	/// </summary>
	public Options(Options other) {
		values = new Dictionary<string, object>(other.values);
		Initialize();
	}

	private void Initialize() {
		Booleans = new OptionAccessor<bool>(this);
		Integers = new OptionAccessor<int>(this);
		Floats = new OptionAccessor<float>(this);
		Doubles = new OptionAccessor<double>(this);
		Decimals = new OptionAccessor<decimal>(this);
		Strings = new OptionAccessor<string>(this);
	}

	public Options Add(string key, object value) {
		this[key] = value;
		return this;
	}

	/// <summary>
	/// A missing key throws KeyNotFoundException from the dictionary. The type check allows the
	/// exact or a base/interface type but no numeric conversion: with 5 stored as int,
	/// Get&lt;int&gt; returns 5 and Get&lt;double&gt; throws InvalidCastException.
	/// </summary>
	public T Get<T>(string key) {
		object result = this.values[key];
		if (result == null || typeof(T).IsAssignableFrom(result.GetType()))
			return (T) result;
		throw new InvalidCastException();
	}

	public T GetValue<T>(string key) {
		return this.Get<T>(key);
	}

	public bool Contains(string key) {
		return this.values.ContainsKey(key);
	}

	/// <summary>
	/// A key already present, even with a null value, is left unchanged.
	/// </summary>
	public Options SetDefault(string key, object value) {
        if (!this.Contains(key))
			this[key] = value;
        return this;
	}

	public object this[string key] {
		get { return this.Get<object>(key); }
		set { this.values[key] = value; }
	}

	public override string ToString() {
		string result = "Options: {";
		bool first = true;
		// Entries appear in the dictionary's enumeration order, e.g. "Options: {a: 1, b: null}".
		foreach (KeyValuePair<string, object> pair in this.values) {
			if (!first)
				result += ", ";
			first = false;
            result += pair.Key;
            result += ": ";
            if (pair.Value == null) {
                result += "null";
                continue;
            }
            // A "~" marks values whose type does not override parameterless ToString, so they
            // print as a type name.
            if (pair.Value.GetType().GetMethod("ToString", new Type[0]).DeclaringType == typeof(object))
                result += "~";
            result += pair.Value.ToString();
		}
		result += "}";
		return result;
	}

	/// <summary>
	/// IEnumerable plus Add(string, object) allows collection initializers like new Options { {
	/// "k", 1 } }, but enumerating throws.
	/// </summary>
	IEnumerator IEnumerable.GetEnumerator() {
		throw new NotSupportedException();
	}
}
