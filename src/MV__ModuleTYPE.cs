namespace LanvoNix
{
    /// <summary>
    /// The module kinds described by the ModuleL subclasses.
    /// </summary>
    public enum ModuleTYPE
    {
        CM1P,
        CMD1P,
        CMS1P,
        CMS3P,
        DCM,
        TEMP,
        GW,
        CONN,
        DISCONN,
    }
}
