/*
 * Turns DomainGroup values into display labels and defines an attribute that tags a property with
 * a measurement definition made of a Domain, up to two Traits and a Feeder. Every shorter
 * constructor passes NONE for the parts it omits to the four-argument one. GetNameAlternative then
 * builds a name from the parts that are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Main.Meas
{
    public static class DomainGroupEx
    {
        /// <summary>
        /// Gives the full label, which keeps AC and DC apart.
        /// </summary>
        public static string ToDisplayString(this DomainGroup it)
        {
            switch (it)
            {
                case DomainGroup.Frequency : return "Frequency";
                case DomainGroup.VoltageAC : return "Voltage AC";
                case DomainGroup.VoltageDC : return "Voltage DC";
                case DomainGroup.CurrentAC : return "Current AC";
                case DomainGroup.CurrentDC : return "Current DC";
                case DomainGroup.Leakage : return "Leakage Current";
                case DomainGroup.PowerAC : return "Power AC";
                case DomainGroup.PowerDC : return "Power DC";

                case DomainGroup.EnergyAC : return "Energy AC";
                case DomainGroup.EnergyDC : return "Energy DC";

                case DomainGroup.Etc : return "Etc";

                case DomainGroup.Info : return "Information";

                case DomainGroup.Invalid : return "Invalid";
            }
            // A value with no case above falls through to its enum ToString in parentheses, so an
            // undefined numeric value prints as its number.
            return string.Format("({0})", it);
        }

        /// <summary>
        /// Drops the AC/DC suffix, so pairs such as VoltageAC and VoltageDC share one label and a
        /// label cannot be mapped back to a single group.
        /// </summary>
        public static string ToDisplayStringAbbr(this DomainGroup it)
        {
            switch (it)
            {
                case DomainGroup.Frequency: return "Frequency";
                case DomainGroup.VoltageAC: return "Voltage";
                case DomainGroup.VoltageDC: return "Voltage";
                case DomainGroup.CurrentAC: return "Current";
                case DomainGroup.CurrentDC: return "Current";
                case DomainGroup.Leakage: return "Leakage Current";
                case DomainGroup.PowerAC: return "Power";
                case DomainGroup.PowerDC: return "Power";

                case DomainGroup.EnergyAC: return "Energy";
                case DomainGroup.EnergyDC: return "Energy";

                case DomainGroup.Etc: return "Etc";

                case DomainGroup.Info: return "Information";

                case DomainGroup.Invalid: return "Invalid";
            }
            return string.Format("({0})", it);
        }
    }

    /// <summary>
    /// Only one definition is allowed per property, and it is inherited by overriding properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class MeasDefinitionAttribute : Attribute
    {
        public Domain Domain { get; set; }
        public Trait Trait1 { get; set; }
        public Trait Trait2 { get; set; }
        public Feeder Feeder { get; set; }

        public MeasDefinitionAttribute(Domain cate) : this(cate, Trait.NONE, Trait.NONE, Feeder.NONE)
        {
        }

        public MeasDefinitionAttribute(Domain cate, Trait trait1) : this(cate, trait1, Trait.NONE, Feeder.NONE)
        {
        }

        public MeasDefinitionAttribute(Domain cate, Trait trait1, Trait trait2) : this(cate, trait1, trait2, Feeder.NONE)
        {
        }

        public MeasDefinitionAttribute(Domain cate, Feeder feeder) : this(cate, Trait.NONE, Trait.NONE, feeder)
        {
        }

        public MeasDefinitionAttribute(Domain cate, Trait trait1, Feeder feeder) : this(cate, trait1, Trait.NONE, feeder)
        {
        }

        /// <summary>
        /// The third argument, alias2, is stored as Trait2.
        /// </summary>
        public MeasDefinitionAttribute(Domain cate, Trait trait1, Trait alias2, Feeder feeder)
        {
            Domain = cate;
            Trait1 = trait1;
            Trait2 = alias2;
            Feeder = feeder;
        }

        /// <summary>
        /// Joins the enum names with underscores, always starting with Domain and then Trait1,
        /// Trait2 and Feeder, skipping any part that equals NONE. A definition with only Trait2 set
        /// gives the same two-part shape as one with only Trait1, so the result does not show which
        /// trait slot was used.
        /// </summary>
        public string GetNameAlternative()
        {
            var parts = new List<object>();

            parts.Add(Domain);
            if (Trait1 != Trait.NONE) parts.Add(Trait1);
            if (Trait2 != Trait.NONE) parts.Add(Trait2);
            if (Feeder != Feeder.NONE) parts.Add(Feeder);

            return string.Join("_", parts);
        }
    }
}
