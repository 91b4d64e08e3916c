/*
 * Three named environments as enum values: development, staging and production.
 */
namespace Common
{
    public enum ApplicationEnvironment
    {
        Development,
        Staging,
        Production
    }
}
