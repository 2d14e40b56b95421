// Stand-in for the docking library (a fork of DockPanelSuite) that can't be had: the states a
// content is shown in and the areas it may be docked to, as the console names them.
using System;

namespace MyUILib.WinFormsUI.Docking
{
    public enum DockState
    {
        Unknown = 0,
        Float,
        DockLeft,
        DockBottom,
        DockBottomAutoHide,
        Document,
        Hidden
    }

    [Flags]
    public enum DockAreas
    {
        Float = 1,
        DockLeft = 2,
        DockRight = 4,
        DockTop = 8,
        DockBottom = 16,
        Document = 32
    }
}
