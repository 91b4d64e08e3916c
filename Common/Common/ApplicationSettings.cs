/*
 * A settings type with no members, so its instances carry no values.
 */
namespace Common
{
    public class ApplicationSettings
    {
    }
}
