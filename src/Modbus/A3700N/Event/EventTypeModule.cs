namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary> 비트 Flag로 값을 넣어주므로 Flag 속성은 부여하지 않음 </summary>
    public enum EventTypeModule : short
    {
        /// <summary>
        /// Without Flags, ToString of a combined value prints a number, not names. AI over and
        /// under each use four consecutive codes.
        /// </summary>
        Unknown = 0,
        DIOpen = 10,
        DIClosed = 11,
        DIDualError = 12,

        AIOverPickup = 13,
        AIOverStart = 14,
        AIOverEnd = 15,
        AIOverOff = 16,

        AIUnderPickup = 17,
        AIUnderStart = 18,
        AIUnderEnd = 19,
        AIUnderOff = 20,

        RTDOpen = 21
    }
}
