/*
 * A class without members, so an instance holds no state.
 */
namespace ConverterCommon.Models
{
    public class LogoJoiner
    {
    }
}
