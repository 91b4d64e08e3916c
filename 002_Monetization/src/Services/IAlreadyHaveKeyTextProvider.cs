/*
 * Key validation texts plus a settable pack name and a title.
 */
namespace Monetization.Services
{
    public interface IAlreadyHaveKeyTextProvider : IKeyValidationTextProvider
    {
        string PackName { get; set; }

        string Title { get; }

    }
}
