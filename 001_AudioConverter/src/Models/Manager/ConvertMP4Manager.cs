/*
 * Extends the base conversion manager so that, after each track's conversion ends, the matching
 * track entry is updated, the next queued track's state and format details are shown, and finished
 * outputs are optionally exported to iTunes. Export runs on a single BackgroundWorker that drains
 * the shared FilesToiTunes list under a lock while this handler keeps appending to it. The iTunes
 * processor is created and detected on demand and released when the worker completes. Every path
 * through the finish handler ends with MoveFinishedTrack for the track.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using ConverterCommon.Models;
using ConverterCommon.Models.ConversionRatio;
using ConverterCommon.Models.ConvertSettings;
using ConverterCommon.Models.Manager;
using ConverterCommon.Services.Watermark;
using Common.Tools;
using ConverterCommon.DataConverters;
using NLog;
using FMiTunesLib;
using System.ComponentModel;
using System.Threading;
using Common.DravotoDialogs;

namespace AudioConverter.Models.Manager
{
    public partial class ConvertMP4Manager: ConvertManager
    {
        private readonly Logger _logger;
        private readonly IOptions _options;
        /// <summary>
        /// Created on the first export and reused afterwards, restarted only when it is not busy.
        /// </summary>
        private BackgroundWorker _exportToiTunesWorker;

        public FormatMP4Settings ConvertMP4Settings { get; private set; }
        /// <summary>
        /// Starts empty and is overwritten by failures in detection, initialization or adding a
        /// track; nothing here clears it again.
        /// </summary>
        public String ExportToiTunesErrorMsg { get; private set; }
        public iTunesProcessor ITunesProc { get; private set; }
        /// <summary>
        /// Shared between the finish handler, which appends, and the worker thread, which removes,
        /// so each change is made under a lock on the list.
        /// </summary>
        public List<String> FilesToiTunes { get; private set; }

        public ConvertMP4Manager(FormatMP4Settings formatMP4Settings, IOptions options, Func<bool> needToAddBranding,
            ITempFolderManager tempFolderManager, IEnvironmentProvider environmentProvider, bool isBusiness,
            IConversionRatioUpdater conversionRatioUpdater, WatermarkService watermarkService, ApplicationSettings applicationSettings,
            IDravotoDialogShower dialogShower, DownloaderBase downloader = null)
            : base(formatMP4Settings,
                   options,
                   needToAddBranding,
                   tempFolderManager,
                   null,
                   watermarkService,
                   environmentProvider,
                   applicationSettings,
                   isBusiness,
                   conversionRatioUpdater,
                   dialogShower,
                    downloader)
        {
            _logger = LogManager.GetCurrentClassLogger();
            ExportToiTunesErrorMsg = String.Empty;
            _options = options;
            ConvertMP4Settings = formatMP4Settings;
        }

        /// <summary>
        /// Runs per converter queue entry: mirrors its result into the track entry, advances the
        /// display of the following entry, then queues a finished output for export before moving
        /// the track.
        /// </summary>
        public override void ConvertTrackManageFinishedHandler(Int32 sourceIndex)
        {
            ConvertTrackStateChangedHandler(sourceIndex);
            var index = TrackManagerIndexByIndexInConverter(sourceIndex);
            var state = Converter.SourceQueue[sourceIndex].State;
            switch (state)
            {
                // A skipped track keeps no output path; it is moved at the end, as every track is.
                case OperationState.Skip:
                    break;
                case OperationState.Finished:
                    TrackManagers[index].FileName = Converter.SourceQueue[sourceIndex].OutputPath;
                    break;
            }
            TrackManagerStateChangedCall(index);
            // Only looks ahead when a following queue entry exists; with a queue of 3 and
            // sourceIndex 2 this block is skipped.
            if (sourceIndex < Converter.SourceQueue.Count - 1)
            {
                var nextIndex = TrackManagerIndexByIndexInConverter(sourceIndex + 1);
                // A following entry is mirrored only when a track manager index is found for it.
                if (nextIndex != -1)
                {
                    state = Converter.SourceQueue[sourceIndex + 1].State;
                    switch (state)
                    {
                        case OperationState.InProgress:
                            TrackManagers[nextIndex].FormatProperties =
                                FormatProperties(Converter.SourceQueue[sourceIndex + 1].VideoFormat,Converter.SourceQueue[sourceIndex + 1].AudioFormat,
                                                       MicroSecsToTimeSpanConverter.Convert(Converter.SourceQueue[sourceIndex + 1].Duration));
                            TrackManagers[nextIndex].State = ProcessState.InProgress;
                            break;
                        case OperationState.Skip:
                            TrackManagers[nextIndex].State = ProcessState.Skip;
                            break;
                        case OperationState.Finished:
                            TrackManagers[nextIndex].State = ProcessState.Waiting;
                            break;
                    }
                    TrackManagerStateChangedCall(nextIndex);
                }
            }


            // Skipped tracks are never exported; only a Finished entry adds its file.
            if (ConvertMP4Settings.ExportToiTunes && Converter.SourceQueue[sourceIndex].State == OperationState.Finished)
            {
                if (ITunesProc == null)
                {
                    ITunesProc = new iTunesProcessor();
                    Boolean found = true;
                    // found starts true and is set by the detection call; a failing error code or
                    // a false flag both abort export for this track.
                    State.ErrorCode errCode =   ITunesProc.detectITunes(ref found);
                    if ((errCode != State.ErrorCode.Success) || (!found))
                    {
                        ExportToiTunesErrorMsg = DravotoCommon.MsgTextErrInitiTunes;
                        // The failed processor is released and the field cleared, so the next
                        // finished track retries detection from scratch.
                        ITunesProc.freeITunesLib();
                        ITunesProc = null;
                        System.GC.Collect();
                        MoveFinishedTrack(index);
                        return;
                    }
                }
                if (FilesToiTunes == null)
                {
                    FilesToiTunes = new List<String>();
                }
                // The file name was set from OutputPath above when the state is Finished.
                lock (FilesToiTunes) FilesToiTunes.Add(TrackManagers[index].FileName);
                if (_exportToiTunesWorker == null)
                {
                    _exportToiTunesWorker = new BackgroundWorker();
                    _exportToiTunesWorker.DoWork += ExportToiTunesWorkerDoWork;
                    _exportToiTunesWorker.RunWorkerCompleted += ExportToiTunesWorkerRunWorkerCompleted;
                    _exportToiTunesWorker.RunWorkerAsync();
                }
                else
                    if (!_exportToiTunesWorker.IsBusy)
                        _exportToiTunesWorker.RunWorkerAsync();
            }
            MoveFinishedTrack(index);
        }

        /// <summary>
        /// Frees the processor after each worker run, so the next export creates and detects a
        /// fresh one.
        /// </summary>
        private void ExportToiTunesWorkerRunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            ITunesProc.freeITunesLib();
            ITunesProc = null;
            System.GC.Collect();
        }

        private void ExportToiTunesWorkerDoWork(Object sender, DoWorkEventArgs e)
        {
            // Worker threads do not inherit the UI culture, so the configured culture is applied
            // before any messages are produced.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = _options.CultureInfo;
            ExportToiTunes();
        }

        private void ExportToiTunes()
        {
            try
            {
                _logger.Info("iTunes initilialization begin: " + DateTime.Now);
                // Initialization happens once per worker run; on failure the list is left
                // untouched for a later run.
                State.ErrorCode err = ITunesProc.initialize();
                _logger.Info("iTunes initilialization end: " + DateTime.Now);
                if (err != State.ErrorCode.Success)
                {
                    ExportToiTunesErrorMsg = DravotoCommon.MsgTextErrInitiTunes;
                    return;
                }
                _logger.Info("iTunes add track begin: " + DateTime.Now);
                // Always processes index 0: with two files, i=0 adds and removes the first, i
                // becomes -1 then 0, adds and removes the second, and the count of 0 ends the
                // loop.
                for (var i = 0; i < FilesToiTunes.Count(); i++)
                {
                    // A failed add records the error but the file is still removed, so it is not
                    // retried.
                    if (ITunesProc.addTrack(FilesToiTunes[i]) != State.ErrorCode.Success)
                        ExportToiTunesErrorMsg = DravotoCommon.MsgTextErrExpToiTunes;
                    lock (FilesToiTunes) FilesToiTunes.RemoveRange(i, 1);
                    i--;
                }
                _logger.Info("iTunes add track end: " + DateTime.Now);

            }
            catch
            {
                // Any exception stops the loop; files not yet removed stay in the list for the
                // next run.
                ExportToiTunesErrorMsg = DravotoCommon.MsgTextErrExpToiTunes;
            }
        }
    }
}
