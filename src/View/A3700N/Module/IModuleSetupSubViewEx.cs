/*
 * Maps a module setup record to the WinForms sub view for its module type. Each case creates the
 * matching ModuleSetup*SubView, fills it by calling Apply with the same record, and returns it as
 * a plain Control. The caller can then host it without knowing the concrete type.
 */
namespace LanvoNix.View.A3700N.Module {
  using System.Windows.Forms;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Modbus.A3700N.Module;
  using LanvoNix.Presentation;

  public static class IModuleSetupSubViewEx {
    #region Factory

    /// <summary>
    /// data must not be null, because its ModuleType is read before anything else. The returned
    /// control is new on every call, and the caller owns it, including disposing it. Apply runs
    /// before the control is returned, so it arrives already showing the record's values.
    /// </summary>
    internal static Control CreateControl(StuffModuleSetup data) {
      switch(data.ModuleType) {
        case ModuleType.DIO:
          ModuleSetupDIOSubView lvctrlDIO = new ModuleSetupDIOSubView();
          lvctrlDIO.Apply(data);
          return lvctrlDIO;
        case ModuleType.DI:
          ModuleSetupDISubView lvctrlDI = new ModuleSetupDISubView();
          lvctrlDI.Apply(data);
          return lvctrlDI;
        case ModuleType.DO:
          ModuleSetupDOSubView lvctrlDO = new ModuleSetupDOSubView();
          lvctrlDO.Apply(data);
          return lvctrlDO;
        case ModuleType.AI:
          ModuleSetupAISubView lvctrlAI = new ModuleSetupAISubView();
          lvctrlAI.Apply(data);
          return lvctrlAI;
        case ModuleType.AO:
          ModuleSetupAOSubView lvctrlAO = new ModuleSetupAOSubView();
          lvctrlAO.Apply(data);
          return lvctrlAO;
        case ModuleType.TEMP:
          ModuleSetupTempSubView lvctrlTemp = new ModuleSetupTempSubView();
          lvctrlTemp.Apply(data);
          return lvctrlTemp;
        case ModuleType.A4D2:
          ModuleSetupA4D2SubView lvctrlA4D2 = new ModuleSetupA4D2SubView();
          lvctrlA4D2.Apply(data);
          return lvctrlA4D2;
        case ModuleType.A2D4:
          ModuleSetupA2D4SubView lvctrlA2D4 = new ModuleSetupA2D4SubView();
          lvctrlA2D4.Apply(data);
          return lvctrlA2D4;
        case ModuleType.DC:
          ModuleSetupDCSubView lvctrlDC = new ModuleSetupDCSubView();
          lvctrlDC.Apply(data);
          return lvctrlDC;
        case ModuleType.RTD:
          ModuleSetupRTDSubView lvctrlRTD = new ModuleSetupRTDSubView();
          lvctrlRTD.Apply(data);
          return lvctrlRTD;
        case ModuleType.ELD:
          ModuleSetupELDSubView lvctrlELD = new ModuleSetupELDSubView();
          lvctrlELD.Apply(data);
          return lvctrlELD;
        // Any module type not listed above yields null rather than an exception, so callers must
        // check for a missing control before adding it to a form.
        default:
          return null;
      }
    }
    #endregion
  }
}
