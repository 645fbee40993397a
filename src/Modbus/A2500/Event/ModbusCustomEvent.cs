/*
 * Defines the codes that configure a custom event: module, source, data type, detection mode,
 * phase and notification.
 */
using System;

namespace LanvoNix.Modbus.A2500.Event
{
    public enum CustomEventModuleType
    { 
        MCU=2, 
        CM1P=3, 
        CM3P=4, 
        IO=10, 
        TEMP=11
    }

    public enum CustomEventSourceType
    { 
        Voltage=0, 
        Current=1, 
        Power=2, 
        Leakage=3, 
        Custom=4 
    }

    public enum CustomEventDataType
    { 
        Int16=0, 
        UInt16=1, 
        Int32=2, 
        UInt32=3, 
        Float32=4 
    }

    public enum CustomEventDetection
    { 
        Off=0, 
        Over=1, 
        Under=2 
    }

    public enum CustomEventPhaseType
    {
        A = 0,
        B = 1,
        C = 2,
        All = 3
    }

    /// <summary>
    /// Each notification is its own bit, so LED | Buzzer is 5, and Nothing (0) means no
    /// notification.
    /// </summary>
    [Flags]
    public enum CustomEventNotification
    {
        Nothing = 0,
        LED = 1,
        Backlight = 2,
        Buzzer = 4,
        DO = 8
    }

}
