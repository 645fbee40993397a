/*
 * Shows a module's identity and status as display fields, with every field except the module ID
 * locked. The ID, connection state and operation state are rendered through enum converters that
 * use each value's display string; the remaining fields get no converter here. The converters are
 * static and shared by all instances, and GetProviders yields them together with a blank provider
 * that IsFixedProvider singles out.
 */
using System.Collections.Generic;
using System.ComponentModel;

using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Module
{
	public class StuffModuleIdSetupWatch : Watchable<LanvoNix.Modbus.A3700N.Module.StuffModuleIdSetup>
	{
		[DisplayName("ID")]
		public XObject ModuleID { get; set; }

		[DisplayName("Connection State")]
		public XObject ConnState { get; set; }

		[DisplayName("Operation State")]
		public XObject OperState { get; set; }

		[DisplayName("Module Type")]
		public XObject ModuleType { get; set; }

		[DisplayName("Serial Number")]
		public XObject SerialNumber { get; set; }

		[DisplayName("Application Version")]
		public XObject ApplicationVersion { get; set; }

		[DisplayName("Hardware Revision")]
		public XObject HardwareRevision { get; set; }

		[DisplayName("Bootloader Version")]
		public XObject BootloaderVersion { get; set; }

		[DisplayName("IP Address")]
		public XObject IPAddress { get; set; }

		[DisplayName("Position")]
		public XObject Position { get; set; }

		public StuffModuleIdSetupWatch()
		{
			// Nine of the ten fields are marked DisplayOnly; ModuleID is the only one left
			// unmarked.
			IPAddress.DisplayOnly = true;
			Position.DisplayOnly = true;
			ConnState.DisplayOnly = true;
			OperState.DisplayOnly = true;
			ModuleType.DisplayOnly = true;
			SerialNumber.DisplayOnly = true;
			ApplicationVersion.DisplayOnly = true;
			HardwareRevision.DisplayOnly = true;
			BootloaderVersion.DisplayOnly = true;

			// Each of these three enums is shown through its ToDisplayString text rather than the
			// raw enum name.
			ModuleID.Converter = ConvModuleID;
			ConnState.Converter = ConvConn;
			OperState.Converter = ConvOper;
		}

		public static bool IsFixedProvider(IParseProvider ipp)
		{
			// Compares by reference, so only the shared ConvNotUsed instance returns true.
			if (ConvNotUsed == ipp) return true;

			return false;
		}

		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvModuleID;
			yield return ConvConn;
			yield return ConvOper;

			yield return ConvNotUsed;
		}

		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
		public static ProviderEnum<ModuleID> ConvModuleID = new ProviderEnum<ModuleID>(f => f.ToDisplayString());
		public static ProviderEnum<ConnectionState> ConvConn = new ProviderEnum<ConnectionState>(f => f.ToDisplayString());
		public static ProviderEnum<OperationState> ConvOper = new ProviderEnum<OperationState>(f => f.ToDisplayString());
	}
}
