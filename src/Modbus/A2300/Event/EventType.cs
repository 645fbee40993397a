/*
 * Event kinds with no explicit values, so they run from DipStart 0 to NewTempEventAlarmClear 41 in
 * declaration order, grouped by the comments.
 */
namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// Declaration order fixes every number, so inserting a member shifts all later ones. Most
    /// kinds pair Start then End, but the AI group runs AIOverStart 20, AIUnderStart 21, AIOverEnd
    /// 22, AIUnderEnd 23.
    /// </summary>
    public enum EventType
    {
        // Power Quality
          DipStart
        , DipEnd
        , SwellStart
        , SwellEnd
        , PhaseMissingStart
        , PhaseMissingEnd
        , FuseFailStart
        , FuseFailEnd

        // Measurement
        , LeakageStart
        , LeakageEnd
        , TemperatureStart
        , TemperatureEnd
        , CurrentStart
        , CurrentEnd
        , DemandCurrentStart
        , DemandCurrentEnd
        , ModuleTempStart
        , ModuleTempEnd
        , GasOverStart
        , GasOverEnd

        // IO Module
        , AIOverStart
        , AIUnderStart
        , AIOverEnd
        , AIUnderEnd
        , DIOpen
        , DIClose

        // 13F PQ Module
        , CT1P3FDIOpen
        , CT1P3FDIClose

        // New
        , PowerOverStart
        , PowerOverEnd

        // UserDefined
        , UserDefinedEventStart
        , UserDefinedEventEnd
        , UserDefinedEventOff

        // DCM
        , DcmOverStart
        , DcmOverEnd
        , DcmUnderStart
        , DcmUnderEnd

        // new temp
        , NewTempOverStart
        , NewTempOverEnd
        , NewTempDI
        , NewTempDO
        , NewTempEventAlarmClear
    }
}
