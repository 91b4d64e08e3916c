// Stand-in for the program's windows and dialogs: it records what is shown and closed. A yes/no
// question is answered No.
using System.Collections.Generic;
using Common.DravotoDialogs;
using Common.Services.Interfaces;

namespace Stubs
{
    public class RecordingWindows : INavigator, INotifyDialogShower, IDravotoDialogShower
    {
        /// <summary>
        /// What was shown and closed, in order: "show X", "close X", "dialog", "dialog title: text".
        /// </summary>
        public List<string> Log { get; } = new List<string>();

        public List<object> Shown { get; } = new List<object>();

        public List<object> Closed { get; } = new List<object>();

        public void Show(object viewModel)
        {
            Shown.Add(viewModel);
            Log.Add("show " + viewModel.GetType().Name);
        }

        public void Close(object viewModel)
        {
            Closed.Add(viewModel);
            Log.Add("close " + viewModel.GetType().Name);
        }

        public void Show()
        {
            Log.Add("dialog");
        }

        public DravotoDialogResult Show(string title, string text, DravotoDialogButton button, DravotoDialogIcon icon)
        {
            Log.Add("dialog " + title + ": " + text);
            return button == DravotoDialogButton.YesNo ? DravotoDialogResult.No : DravotoDialogResult.OK;
        }

        public DravotoDialogResult Show(string title, string text, DravotoDialogButton button)
        {
            return Show(title, text, button, DravotoDialogIcon.None);
        }

        public DravotoDialogResult Show(string title, string text, DravotoDialogIcon icon)
        {
            return Show(title, text, DravotoDialogButton.OK, icon);
        }
    }
}
