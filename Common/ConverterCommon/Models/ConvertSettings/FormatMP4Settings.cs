/*
 * MP4 format settings holding a single flag for exporting to iTunes.
 */
namespace ConverterCommon.Models.ConvertSettings
{
    public class FormatMP4Settings
    {
        public bool ExportToiTunes { get; set; }
    }
}
