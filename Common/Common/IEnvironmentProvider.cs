/*
 * A contract that reports which ApplicationEnvironment value applies to the running program.
 */
namespace Common
{
    public interface IEnvironmentProvider
    {
        ApplicationEnvironment GetEnvironment();
    }
}
