/*
 * A memberless class that appears here only as ConvertManager's optional constructor argument.
 */
namespace ConverterCommon.Models.Manager
{
    public class DownloaderBase
    {
    }
}
