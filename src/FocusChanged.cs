namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// FocusEvent
    /// </summary>
    public enum FocusEvent
    {
        GotFocus= 0 ,
        LostFocus = 1,
    }
}

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Command
{
    /// <summary>
    /// Both object arguments are untyped, so handlers must cast them; only focusEvent says which
    /// transition happened.
    /// </summary>
    public delegate void FocusChanged(object param, FocusEvent focusEvent, object parameter);
}
