/*
 * Turns abbreviated-module data into WinForms views and display colours. The two providers map a
 * status enum to one of two configurable colours through FormatHandler. CreateControl picks a view
 * class from an AbbrDataModule's module type, fills it with RefreshData and hands it back.
 * InfoModuleAbbr pairs a module type with an ID as a value-equal key and builds its display label.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using System.Drawing;
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    /// <summary>
    /// Colours a display by dip state; the parameterless constructor leaves both colours
    /// transparent.
    /// </summary>
    public class ProviderDipStatus : IParseProvider
    {
        public Color    EnableColor     { get; set; }
        public Color    DisableColor    { get; set; }

        public ProviderDipStatus() : this(Color.Transparent, Color.Transparent) { }

        public ProviderDipStatus(Color enableColor, Color disableColor)
        {
            EnableColor     = enableColor;
            DisableColor    = disableColor;
        }

        /// <summary>
        /// Ignores its input and returns transparent for every value.
        /// </summary>
        public object ParseHandler(object value)
        {
            return Color.Transparent;
        }

        public object FormatHandler(object value)
        {
            // Only DipStatus.Dip yields EnableColor; any other DipStatus, a value of another type,
            // or null all yield DisableColor.
            return value is DipStatus status ? status == DipStatus.Dip ? EnableColor : DisableColor : DisableColor;
        }
    }
    
    /// <summary>
    /// Same two-colour scheme as ProviderDipStatus, keyed on FaultState instead.
    /// </summary>
    public class ProviderNetworkFault : IParseProvider
    {
        public Color    EnableColor { get; set; }
        public Color    DisableColor { get; set; }

        public ProviderNetworkFault() : this(Color.Transparent, Color.Transparent) { }

        public ProviderNetworkFault(Color enableColor, Color disableColor)
        {
            EnableColor     = enableColor;
            DisableColor    = disableColor;
        }

        public object ParseHandler(object value)
        {
            return Color.Transparent;
        }

        public object FormatHandler(object value)
        {
            // Only FaultState.Fault gives EnableColor; every other value, including null or a
            // non-FaultState object, gives DisableColor.
            return value is FaultState swell ? swell == FaultState.Fault ? EnableColor : DisableColor : DisableColor;
        }
    }

    public static class IModuleAbbrEx
    {
        /// <summary>
        /// Callers must cope with a null result, which is returned for None and INVALID; every
        /// other module type yields a control already populated by RefreshData.
        /// </summary>
        static internal Control CreateControl(AbbrDataModule sub)
        {
            switch(sub.ModuleType)
            {
                case ModuleTypeInfo.DIO:
                {
                    var view    = new ViewSubAbbrDIO();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.DI:
                {
                    var view    = new ViewSubAbbrDI();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.AI:
                {
                    var view    = new ViewSubAbbrAI();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.AO:
                {
                    var view    = new ViewSubAbbrAO();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.RTD:
                {
                    var view    = new ViewSubAbbrRTD();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.DC:
                {
                    var view    = new ViewSubAbbrDC();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.DO:
                {
                    var view    = new ViewSubAbbrDO();
                    view.RefreshData(sub);
                    return view;
                }

                case ModuleTypeInfo.None:
                case ModuleTypeInfo.INVALID:
                {
                    return null;
                }

                // Types without a dedicated view fall back to a placeholder view; ModuleType is
                // set in the initializer so it is present before RefreshData runs.
                default:
                {
                    var view    = new ViewSubAbbrDummy() { ModuleType = sub.ModuleType };
                    view.RefreshData(sub);
                    return view;
                }
            }
        }
    }

    /// <summary>
    /// Equality and hashing use only ModuleType and ModuleID, so two instances with the same pair
    /// act as one key in dictionaries and sets.
    /// </summary>
    public class InfoModuleAbbr : IEquatable<InfoModuleAbbr>
    {
        public ModuleTypeInfo   ModuleType { get; set; }        
        public ushort           ModuleID { get; set; }

        public InfoModuleAbbr(ModuleTypeInfo type, ushort id)
        {
            ModuleType  = type;
            ModuleID    = id;
        }

        public bool Equals(InfoModuleAbbr other)
        {
            if (ModuleID    != other.ModuleID)      return false;
            if (ModuleType  != other.ModuleType)    return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            return obj is InfoModuleAbbr other && Equals(other);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 spreads the type before the ID is mixed in: a type hashing to 2
            // with ID 5 gives 794 ^ 5 = 799.
            return (ModuleType.GetHashCode() * 397) ^ ModuleID.GetHashCode();
        }

        public override string ToString()
        {
            // Produces the type's display string followed by the ID in brackets, so ID 3 renders
            // as "<type text> [3]".
            return $"{ModuleType.ToDisplayString()} [{ModuleID}]";
        }
    }
}
