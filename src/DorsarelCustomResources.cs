namespace M3SC
{
    /// <summary>
    /// Names the edition's custom images (DorsarelCustomResources.resx beside this file) for
    /// Global.CustomResources. Every image is optional.
    /// </summary>
    internal class DorsarelCustomResources
    {
    }
}
