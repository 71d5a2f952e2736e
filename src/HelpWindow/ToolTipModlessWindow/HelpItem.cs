namespace SoltaRix.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// An entry of help shown in a modeless help window.
/// </summary>
public class HelpItem
{
}
