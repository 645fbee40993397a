/*
 * Exposes one XObject per field of a StuffMeasStatus1P3F record through the Watchable base: module
 * identity, three numbered sets of ZCT validity, Z and MCCB state, then alarm, fault and leakage
 * flags. The constructor attaches _BizStatus converters to some of these properties.
 */
using LanvoNix.Modbus.A2500.ModuleStatus;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public class Status1P3FWatch : Watchable<StuffMeasStatus1P3F>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }


        public XObject ZctValidity1 { get; set; }

        public XObject Z1 { get; set; }

        public XObject MccbState1 { get; set; }


        public XObject ZctValidity2 { get; set; }

        public XObject Z2 { get; set; }

        public XObject MccbState2 { get; set; }

        public XObject ZctValidity3 { get; set; }

        public XObject Z3 { get; set; }

        public XObject MccbState3 { get; set; }


        public XObject HasAlarm { get; set; }

        public XObject HasFault1 { get; set; }

        public XObject HasFault2 { get; set; }

        public XObject HasFault3 { get; set; }

        public XObject HasLeakage1 { get; set; }

        public XObject HasLeakage2 { get; set; }

        public XObject HasLeakage3 { get; set; }

        /// <summary>
        /// The properties must already hold objects when this body runs, because each line sets
        /// Converter on them. Only ModuleID, the Z values, the MCCB states and HasAlarm get a
        /// converter here.
        /// </summary>
        public Status1P3FWatch()
        {
            ModuleID.Converter = _BizStatus.ConvModuleID;

            // All three Z values share one converter, so changing it changes every numbered set
            // alike.
            Z1.Converter = _BizStatus.ConvLeakageV2;
            Z2.Converter = _BizStatus.ConvLeakageV2;
            Z3.Converter = _BizStatus.ConvLeakageV2;

            MccbState1.Converter = _BizStatus.ConvMccb;
            MccbState2.Converter = _BizStatus.ConvMccb;
            MccbState3.Converter = _BizStatus.ConvMccb;

            HasAlarm.Converter = _BizStatus.ConvIDForeColor;
        }
    }
}
