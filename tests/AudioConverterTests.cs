/*
 * Tests the audio converter's join list, the MP4 manager's finishing step and iTunes export, title
 * clean-up and destination paths. The iTunes cases run against the iTunesProcessor in stubs, which
 * finds a library only when ITUNES_LIBRARY_FOLDER names an existing folder, and copies the
 * finished file there. JoinSettings.Instance, Mediator.Instance and that variable are all
 * process-wide, so state one test leaves behind is seen by the next.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Threading;
using AudioConverter.Models.Manager;
using AudioConverter.ViewModels;
using Common;
using ConverterCommon.Models;
using ConverterCommon.Models.ConvertSettings;
using ConverterCommon.Models.Manager;
using ConverterCommon.Models.Tracks;
using ConverterCommon.Tools.Mediator;
using FMiTunesLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The test class is itself the IOptions handed to each manager, and it supplies the invariant
    /// culture.
    /// </summary>
    public class AudioConverterTests : IOptions
    {
        public CultureInfo CultureInfo => CultureInfo.InvariantCulture;

        private static TrackViewModel TrackOf(int seconds)
        {
            return new TrackViewModel { Track = new Track { Duration = TimeSpan.FromSeconds(seconds) } };
        }

        [Fact]
        public void JoinListSumsTracksAndBroadcastsItsCommands()
        {
            var tracks = new ObservableCollection<TrackViewModel> { TrackOf(60), TrackOf(60), TrackOf(60) };
            var join = new JoinTrackViewModel(tracks);
            Assert.Equal(FenreTix.WndLblTracks + " 3", join.Tracks);
            Assert.Equal("00:03:00", join.Duration);
            // This switch stays on for the rest of the process; the test expects three 60-second
            // tracks to drop from 00:03:00 to 00:02:50.
            JoinSettings.Instance.HasTransition = true;
            Assert.Equal("00:02:50", join.Duration);
            // Replacing an item must update the total: 60 + 10 + 60 seconds gives 00:02:10 with
            // transitions on.
            tracks[1] = TrackOf(10);
            Assert.Equal("00:02:10", join.Duration);
            // A track view model without a Track adds nothing and must not break the sum.
            tracks.Add(new TrackViewModel());
            Assert.Equal("00:02:10", join.Duration);

            join.Title = "My mix";
            Assert.Equal("My mix", JoinSettings.Instance.Title);

            string changed = null;
            join.PropertyChanged += (s, e) => changed = e.PropertyName;
            var before = join.OpacityLabel;
            join.RenameCommand.Execute(null);
            Assert.Equal("OpacityLabel", changed);
            Assert.NotEqual(before, join.OpacityLabel);

            var heard = "";
            // Mediator has no way to unregister, so these callbacks stay for the whole test run;
            // the order of heard shows each command broadcasting as it executes.
            Mediator.Instance.Register(o => heard += "remove all;", ViewModelMessage.CommandRemoveAllTrack);
            Mediator.Instance.Register(o => heard += "paste;", ViewModelMessage.CommandPaste);
            join.RemoveAllCommand.Execute(null);
            join.PasteCommand.Execute(null);
            Assert.Equal("remove all;paste;", heard);
        }

        /// <summary>
        /// Pairs each queue entry with a TrackManager whose IndexInConverter is the entry's
        /// position, the index that ties the two together.
        /// </summary>
        private ConvertMP4Manager Manager(bool exportToiTunes, params SourceQueueEntry[] entries)
        {
            var manager = new ConvertMP4Manager(new FormatMP4Settings { ExportToiTunes = exportToiTunes }, this, () => false,
                null, null, false, null, null, null, null);
            for (var i = 0; i < entries.Length; i++)
            {
                manager.Converter.SourceQueue.Add(entries[i]);
                manager.TrackManagers.Add(new TrackManager { IndexInConverter = i });
            }
            return manager;
        }

        [Fact]
        public void FinishedMP4TrackMovesOnceAndArrivesInTheITunesFolder()
        {
            var library = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var output = Path.GetTempFileName();
            // Points the stub at a fresh temp folder; the output is a real temp file because the
            // stub copies only files that exist.
            Environment.SetEnvironmentVariable(iTunesProcessor.LibraryFolderSetting, library);
            try
            {
                var manager = Manager(true,
                    new SourceQueueEntry { State = OperationState.Finished, OutputPath = output },
                    new SourceQueueEntry { State = OperationState.InProgress, AudioFormat = "AAC", Duration = 90000000 });
                // Finishing entry 0 should copy its output path and state to manager 0, and fill
                // in manager 1 from entry 1, whose Duration of 90000000 is expected as 00:01:30.
                manager.ConvertTrackManageFinishedHandler(0);

                Assert.Equal(output, manager.TrackManagers[0].FileName);
                Assert.Equal(ProcessState.Finished, manager.TrackManagers[0].State);
                Assert.Same(manager.TrackManagers[0], Assert.Single(manager.FinishedTrackManagers));
                Assert.Equal(ProcessState.InProgress, manager.TrackManagers[1].State);
                Assert.Equal("AAC, 00:01:30", manager.TrackManagers[1].FormatProperties);

                var exported = Path.Combine(library, Path.GetFileName(output));
                // The copy may land after the handler returns, so the test polls up to 100 times
                // at 100 ms, ten seconds in all.
                for (var i = 0; i < 100 && !File.Exists(exported); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(exported));
                Assert.Equal("", manager.ExportToiTunesErrorMsg);
            }
            finally
            {
                // Cleared so that later tests see no iTunes library.
                Environment.SetEnvironmentVariable(iTunesProcessor.LibraryFolderSetting, null);
            }
        }

        [Fact]
        public void SkippedTrackMovesOnceAndMissingITunesIsReported()
        {
            // Runs with ITUNES_LIBRARY_FOLDER unset, so the stub's initialize reports
            // ITunesNotFound.
            var manager = Manager(true,
                new SourceQueueEntry { State = OperationState.Skip },
                new SourceQueueEntry { State = OperationState.Finished, OutputPath = "out.m4a" });
            // A skipped entry still finishes its manager exactly once; manager 1 is expected to
            // stay Waiting, although its entry is Finished, until the handler is called for index
            // 1.
            manager.ConvertTrackManageFinishedHandler(0);
            Assert.Single(manager.FinishedTrackManagers);
            Assert.Equal(ProcessState.Waiting, manager.TrackManagers[1].State);

            manager.ConvertTrackManageFinishedHandler(1);
            Assert.Equal(DravotoCommon.MsgTextErrInitiTunes, manager.ExportToiTunesErrorMsg);
            Assert.Equal(2, manager.FinishedTrackManagers.Count);
        }

        [Fact]
        public void TitlesLoseTheSymbolsAFileNameCannotHold()
        {
            var title = "Live: A/B?";
            // Removing ':', '/' and '?' turns 'Live: A/B?' into 'Live AB'; the method returns true
            // when anything was removed.
            Assert.True(ConverterBase.ContainsUnwantedSymbols(ref title));
            Assert.Equal("Live AB", title);
            var symbols = "<>|*";
            // A title made only of such symbols becomes empty.
            ConverterBase.ContainsUnwantedSymbols(ref symbols);
            Assert.Equal("", symbols);
            var plain = "Track 01";
            Assert.False(ConverterBase.ContainsUnwantedSymbols(ref plain));
        }

        [Fact]
        public void DestinationsGetTheirIconsAndShowUnderscores()
        {
            foreach (DestinationPathViewModel.DestinationPathType type in Enum.GetValues(typeof(DestinationPathViewModel.DestinationPathType)))
            {
                Assert.NotNull(new DestinationPathViewModel(type, "x").Icon);
            }
            // Each underscore in the shown path is doubled: my_disc appears as my__disc.
            Assert.Equal("my__disc", new DestinationPathViewModel(DestinationPathViewModel.DestinationPathType.Drive, "my_disc").DestinationPathToForm);
        }
    }
}
