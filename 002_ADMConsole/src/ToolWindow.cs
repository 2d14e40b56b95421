using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// A pane docked beside the documents (the explorer); closing it only hides it.
    /// </summary>
    public class ToolWindow : DockContent
    {
        public ToolWindow()
        {
            HideOnClose = true;
            DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
        }
    }
}
