using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// The A3500E front-panel settings.
    /// Registers placed by us (each writable group's last register is its apply register, written 1
    /// after the data):
    /// 3901 display type (read only).
    /// 3921-3926 LED: event period, event on-time, Ethernet period, Ethernet on-time, RS-485 period,
    /// RS-485 on-time; 3927 apply.
    /// 3931-3934 FND LED: communication period, communication on-time, event period, event
    /// on-time; 3935 apply.
    /// 3941-3942 FND display: FND brightness, LED brightness; 3943 apply.
    /// 3951-3955 LCD display: backlight duty high, middle, low, backlight timeout, energy display
    /// type; 3956 apply.
    /// 3961-3962 LCD LED: event backlight period, event backlight on-time; 3963 apply.
    /// 3981-3983 common: buzzer/button, display exit timeout, event state hold time; 3984 apply.
    /// </summary>
    public sealed class BizMainUserInterfaceSetup : IBizGetter<StuffMainUserInterfaceSetup>, IBizSetterSmart<StuffMainUserInterfaceSetup>
    {
        readonly ModbusBlockRead _rDisplayType = new ModbusBlockRead(0, 3901, 1);
        readonly ModbusBrickMainReadWrite _rwLed = new ModbusBrickMainReadWrite(0, 3921, 7, 1);
        readonly ModbusBrickMainReadWrite _rwFndLed = new ModbusBrickMainReadWrite(0, 3931, 5, 1);
        readonly ModbusBrickMainReadWrite _rwFndDisplay = new ModbusBrickMainReadWrite(0, 3941, 3, 1);
        readonly ModbusBrickMainReadWrite _rwLcdDisplay = new ModbusBrickMainReadWrite(0, 3951, 6, 1);
        readonly ModbusBrickMainReadWrite _rwLcdLed = new ModbusBrickMainReadWrite(0, 3961, 3, 1);
        readonly ModbusBrickMainReadWrite _rwCommon = new ModbusBrickMainReadWrite(0, 3981, 4, 1);
        List<SectionType> _sections;

        ModbusBrickMainReadWrite[] Bricks => new[] { _rwLed, _rwFndLed, _rwFndDisplay, _rwLcdDisplay, _rwLcdLed, _rwCommon };

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rDisplayType;
            foreach (var r in Bricks.SelectMany(f => f.GetReadBlocks()))
                yield return r;
        }

        public StuffMainUserInterfaceSetup MakeStuff()
        {
            var led = _rwLed.BlockRead.Buffer;
            var fndLed = _rwFndLed.BlockRead.Buffer;
            var fnd = _rwFndDisplay.BlockRead.Buffer;
            var lcd = _rwLcdDisplay.BlockRead.Buffer;
            var lcdLed = _rwLcdLed.BlockRead.Buffer;
            var common = _rwCommon.BlockRead.Buffer;
            return new StuffMainUserInterfaceSetup
            {
                DisplayType = (DisplayMode)_rDisplayType.Buffer[0],
                EventLedPeriod = led[0],
                EventLedOnTime = led[1],
                EthernetLedPeriod = led[2],
                EthernetLedOnTime = led[3],
                RS485LedPeriod = led[4],
                RS485LedOnTime = led[5],
                CommunicationLedPeriod = fndLed[0],
                CommunicationLedOnTime = fndLed[1],
                EventLedPeriodFND = fndLed[2],
                EventLedOnTimeFND = fndLed[3],
                FndBrightness = fnd[0],
                LedBrightness = fnd[1],
                LcdBacklightDutyHigh = lcd[0],
                LcdBacklightDutyMiddle = lcd[1],
                LcdBacklightDutyLow = lcd[2],
                BacklightTimeout = lcd[3],
                EnergyType = (EnergyDisplayType)lcd[4],
                LcdEventBacklightPeriod = lcdLed[0],
                LcdEventBacklightOnTime = lcdLed[1],
                BuzzerButton = (EnableState)common[0],
                DisplayExitTimeOut = common[1],
                EventStateHoldTime = common[2],
            };
        }

        /// <summary>
        /// The display type is read only and never written.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return Bricks.SelectMany(f => f.GetWriteBlocks());
        }

        /// <summary>
        /// Writes only the bricks of the chosen sections, in enum order; with no selection, every
        /// brick.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            return _sections.OrderBy(f => f)
                .Select(f =>
                {
                    switch (f)
                    {
                        case SectionType.Main_Led: return _rwLed;
                        case SectionType.Main_FndLed: return _rwFndLed;
                        case SectionType.Main_LcdLed: return _rwLcdLed;
                        case SectionType.Main_FndDisplay: return _rwFndDisplay;
                        case SectionType.Main_LcdDisplay: return _rwLcdDisplay;
                        case SectionType.Main_Common: return _rwCommon;
                        default: return null;
                    }
                })
                .Where(f => f != null)
                .ToList()
                .SelectMany(f => f.GetWriteBlocks());
        }

        public void FillData(StuffMainUserInterfaceSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainUserInterfaceSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainUserInterfaceSetup r)
        {
            var led = _rwLed.BlockWrite.Buffer;
            led[0] = r.EventLedPeriod;
            led[1] = r.EventLedOnTime;
            led[2] = r.EthernetLedPeriod;
            led[3] = r.EthernetLedOnTime;
            led[4] = r.RS485LedPeriod;
            led[5] = r.RS485LedOnTime;

            var fndLed = _rwFndLed.BlockWrite.Buffer;
            fndLed[0] = r.CommunicationLedPeriod;
            fndLed[1] = r.CommunicationLedOnTime;
            fndLed[2] = r.EventLedPeriodFND;
            fndLed[3] = r.EventLedOnTimeFND;

            var fnd = _rwFndDisplay.BlockWrite.Buffer;
            fnd[0] = r.FndBrightness;
            fnd[1] = r.LedBrightness;

            var lcd = _rwLcdDisplay.BlockWrite.Buffer;
            lcd[0] = r.LcdBacklightDutyHigh;
            lcd[1] = r.LcdBacklightDutyMiddle;
            lcd[2] = r.LcdBacklightDutyLow;
            lcd[3] = r.BacklightTimeout;
            lcd[4] = (ushort)r.EnergyType;

            var lcdLed = _rwLcdLed.BlockWrite.Buffer;
            lcdLed[0] = r.LcdEventBacklightPeriod;
            lcdLed[1] = r.LcdEventBacklightOnTime;

            var common = _rwCommon.BlockWrite.Buffer;
            common[0] = (ushort)r.BuzzerButton;
            common[1] = r.DisplayExitTimeOut;
            common[2] = r.EventStateHoldTime;
        }
    }
}
