/*
 * An empty contract that declares no members for implementers to supply.
 */
namespace ConverterCommon.Models.ConversionRatio
{
    public interface IConversionRatioUpdater
    {
    }
}
