/*
 * Implements ISocialButtonsLinkCreator with fixed addresses; each method returns a constant
 * string.
 */
using Common;

namespace AudioConverter.ViewModels {
    public class FacSocialButtonsLinkCreator : ISocialButtonsLinkCreator {
        public string GetFacebookLink() {
            return "https://social.example/facebook";
        }

        public string GetYoutubeLink() {
            return "https://social.example/youtube";
        }
    }
}
