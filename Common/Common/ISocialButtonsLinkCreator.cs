/*
 * A contract that supplies link strings for the Facebook and YouTube buttons.
 */
namespace Common
{
    public interface ISocialButtonsLinkCreator
    {
        string GetFacebookLink();
        string GetYoutubeLink();
    }
}
