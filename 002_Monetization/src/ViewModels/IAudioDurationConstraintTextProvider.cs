/*
 * Groups five settable strings for an audio duration constraint message: a header, three body
 * fragments (the second marked bold by its name) and a button label.
 */
namespace Monetization.ViewModels
{
    public interface IAudioDurationConstraintTextProvider
    {
        string AudioDurationConstraintHeader { get; set; }
        string AudioDurationConstraintBodyText_1 { get; set; }
        string AudioDurationConstraintBodyText_2_bold { get; set; }
        string AudioDurationConstraintBodyText_3 { get; set; }
        string AudioDurationConstraintBodyButton { get; set; }
    }
}
