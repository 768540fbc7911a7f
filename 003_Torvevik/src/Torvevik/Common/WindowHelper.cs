using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torvevik
{
    /// <summary>
    /// A visual state of a control and the window sizes (width, height) it is for.
    /// </summary>
    public class WindowState
    {
        public string State { get; set; }
        public Func<double, double, bool> MatchCriterium { get; set; }
    }

    /// <summary>
    /// Puts the control in the first of its States whose criterium matches the window size, when it is loaded
    /// and each time the window is resized.
    /// </summary>
    public class WindowHelper
    {
        private readonly Control control;

        public List<WindowState> States { get; set; }

        public WindowHelper(Control control)
        {
            this.control = control;
            control.Loaded += (s, e) => UpdateState();
            Window.Current.SizeChanged += (s, e) => UpdateState();
        }

        private void UpdateState()
        {
            var bounds = Window.Current.Bounds;
            var state = States == null ? null : States.FirstOrDefault(st => st.MatchCriterium(bounds.Width, bounds.Height));
            if (state != null)
                VisualStateManager.GoToState(control, state.State, true);
        }
    }
}
