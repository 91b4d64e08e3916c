/*
 * Interface with no members, so an implementer owes nothing.
 */
namespace Common.Tools
{
    public interface ITempFolderManager
    {
    }
}
