namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// OnDefaultButtonClick 
    /// </summary>
    public delegate void OnDefaultButtonClick();
}
