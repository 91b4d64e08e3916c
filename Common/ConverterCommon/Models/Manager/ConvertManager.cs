using System;
using System.Collections.Generic;
using Common;
using Common.DravotoDialogs;
using Common.Tools;
using ConverterCommon.DataConverters;
using ConverterCommon.Models.ConversionRatio;
using ConverterCommon.Services.Watermark;

namespace ConverterCommon.Models.Manager
{
    /// <summary>
    /// Keeps the track list in step with the converter's queue. The conversion engine, which is
    /// not part of this repository, fills Converter.SourceQueue and calls
    /// ConvertTrackManageFinishedHandler when an entry ends.
    /// </summary>
    public class ConvertManager
    {
        public ConvertManager(object formatSettings, IOptions options, Func<bool> needToAddBranding,
            ITempFolderManager tempFolderManager, LogoJoiner logoJoiner, WatermarkService watermarkService,
            IEnvironmentProvider environmentProvider, ApplicationSettings applicationSettings, bool isBusiness,
            IConversionRatioUpdater conversionRatioUpdater, IDravotoDialogShower dialogShower,
            DownloaderBase downloader = null)
        {
            Converter = new ConverterBase();
        }

        public ConverterBase Converter { get; }

        public List<TrackManager> TrackManagers { get; } = new List<TrackManager>();

        public List<TrackManager> FinishedTrackManagers { get; } = new List<TrackManager>();

        /// <summary>
        /// Raised with the index of the track manager whose state changed.
        /// </summary>
        public event Action<int> TrackManagerStateChanged;

        /// <summary>
        /// Each format's manager handles a finished entry in its own way.
        /// </summary>
        public virtual void ConvertTrackManageFinishedHandler(int sourceIndex)
        {
        }

        public int TrackManagerIndexByIndexInConverter(int sourceIndex)
        {
            return TrackManagers.FindIndex(t => t.IndexInConverter == sourceIndex);
        }

        /// <summary>
        /// Copies the queue entry's state to its track manager.
        /// </summary>
        public void ConvertTrackStateChangedHandler(int sourceIndex)
        {
            var index = TrackManagerIndexByIndexInConverter(sourceIndex);
            if (index != -1)
            {
                TrackManagers[index].State = (ProcessState)Converter.SourceQueue[sourceIndex].State;
            }
        }

        public void TrackManagerStateChangedCall(int index)
        {
            TrackManagerStateChanged?.Invoke(index);
        }

        /// <summary>
        /// Puts the track manager on the finished list, once.
        /// </summary>
        public void MoveFinishedTrack(int index)
        {
            if (index < 0 || index >= TrackManagers.Count || FinishedTrackManagers.Contains(TrackManagers[index]))
            {
                return;
            }
            FinishedTrackManagers.Add(TrackManagers[index]);
        }

        public string FormatProperties(string videoFormat, string audioFormat, TimeSpan duration)
        {
            var formats = string.IsNullOrEmpty(videoFormat) ? audioFormat : videoFormat + ", " + audioFormat;
            return formats + ", " + TimeSpanToStringConverter.Convert(duration);
        }
    }
}
