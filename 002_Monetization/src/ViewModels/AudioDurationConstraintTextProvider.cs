/*
 * Default English texts for the audio duration limit barrier; the body is split into three pieces
 * so the middle one can be shown in bold, and every text is settable.
 */
namespace Monetization.ViewModels
{
    public class AudioDurationConstraintTextProvider : IAudioDurationConstraintTextProvider
    {
        public string AudioDurationConstraintHeader { get; set; } = "Audio duration limit";
        public string AudioDurationConstraintBodyText_1 { get; set; } = "The free version converts only the first";
        public string AudioDurationConstraintBodyText_2_bold { get; set; } = "3 minutes";
        public string AudioDurationConstraintBodyText_3 { get; set; } = "of each audio file. Get the Infinite Pack to convert whole files.";
        public string AudioDurationConstraintBodyButton { get; set; } = "Remove the limit";
    }
}
