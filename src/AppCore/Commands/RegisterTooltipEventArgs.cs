using System;

namespace AppCore.Commands
{
    /// <summary>
    /// Event data of ICommandManager.TooltipCreated.
    /// </summary>
    public class RegisterTooltipEventArgs : EventArgs
    {
    }
}
