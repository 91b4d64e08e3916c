/*
 * Class with no members and no behaviour of its own.
 */
namespace ConverterCommon.Services.Watermark
{
    public class WatermarkService
    {
    }
}
