/*
 * Defines the A3300EN menu entries: title rows built with no view type and no options, and screen
 * rows that pair a caption with a view type, a MenuTypeA3300EN value and MenuOption flags.
 * GetA3300ENMenu yields the entries in display order, and MenuInitializerA3300EN turns them into a
 * list. That initializer tells title rows from screens only by their MenuTypeA3300EN value.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.Menu
{
    /// <summary>
    /// A3300EN menu conifg.
    /// </summary>
    public class MenuConfigA3300EN : AMenuConfig<MenuTypeA3300EN>
    {
        /// <summary>
        /// Constructor (Title item etc.).
        /// </summary>
        public MenuConfigA3300EN(string title, MenuTypeA3300EN menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Constructor (normal).
        /// </summary>
        public MenuConfigA3300EN(string title, Type type, MenuTypeA3300EN menuName, MenuOption options)
        {
            // Control stays null for title rows made by the two-argument constructor.
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            // Every entry starts expanded, with no parent menu and marked as a favorite;
            // GetA3300ENMenu never changes these defaults.
            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3300EN.None;
            this.IsFavorite = true;
        }

        /// <summary>
        /// Menu list.
        /// </summary>
        public static IEnumerable<MenuConfigA3300EN> GetA3300ENMenu()
        {
            // Title row: the two-argument constructor gives it no view and MenuOption.None.
            yield return new MenuConfigA3300EN("Measured Data", MenuTypeA3300EN.TopMeasurementData);
            // The measured-data screens carry only the SingleIPAddr flag.
            yield return new MenuConfigA3300EN("Measured Data [Base]", typeof(View.A3300EN.Measure.MeasBaseView), MenuTypeA3300EN.MeasuredDataBase, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300EN("Measured Data [Peak]", typeof(View.A3300EN.Measure.MeasPeakView), MenuTypeA3300EN.MeasuredDataPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300EN("Measured Data [Nonvol.]", typeof(View.A3300EN.Measure.MeasNoVolView), MenuTypeA3300EN.MeasuredDataNonvolatilePeak, MenuOption.SingleIPAddr);

            yield return new MenuConfigA3300EN("Setup", MenuTypeA3300EN.TopSetupGeneral);
            // The view comes from the View.A3300E namespace, and three flags are combined with a
            // bitwise OR.
            yield return new MenuConfigA3300EN("Setup Data Backup", typeof(View.A3300E.DataBackup.ViewA3300EDataBackup), MenuTypeA3300EN.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);

            // Both DSP screens are flagged Developer together with SingleIPAddr.
            yield return new MenuConfigA3300EN("DSP Test", typeof(View.A3300EN.DSP.ViewDSPTest), MenuTypeA3300EN.DSPTest, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA3300EN("DSP Print Log", typeof(View.A3300EN.DSP.ViewDspPrintLog), MenuTypeA3300EN.DSPPrintLog, MenuOption.SingleIPAddr | MenuOption.Developer);

            yield return new MenuConfigA3300EN("Control", MenuTypeA3300EN.TopControl);
            // The last entry, so System Control ends the menu.
            yield return new MenuConfigA3300EN("System Control", typeof(View.A3300E.Basic.ViewA3300ESystemControl), MenuTypeA3300EN.SystemControl, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
        }
    }
}
