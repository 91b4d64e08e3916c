using System;

namespace ConverterCommon.Models.ConvertSettings
{
    /// <summary>
    /// Settings of the file that joins all tracks, shared by the whole program.
    /// </summary>
    public class JoinSettings
    {
        public static readonly TimeSpan TransitionDuration = TimeSpan.FromSeconds(5);

        public static JoinSettings Instance { get; } = new JoinSettings();

        public string Title { get; set; }

        /// <summary>
        /// Set once the user has typed the title.
        /// </summary>
        public bool TitleUpdated { get; set; }

        public bool HasTransition { get; set; }
    }
}
