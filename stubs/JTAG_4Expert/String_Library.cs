// Stand-in for the string table of the outside JTAG_4Expert library: the keys that
// StrMappingHelper.Get_StringFor turns into texts.
namespace JTAG_4Expert.Resources
{
    /// <summary>
    /// Keys of the library's texts.
    /// </summary>
    public enum String_Library
    {
        lblSTFList
    }
}
