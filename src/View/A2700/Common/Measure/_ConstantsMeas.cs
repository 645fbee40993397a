/*
 * Shared static settings for the measurement views: color palettes for series, step tables for
 * axis scales, a timestamp format, and the captions and messages for Excel export and log import
 * dialogs. Everything is set once when the type is initialized. Most fields are readonly, but the
 * file-error texts are plain static fields and can be reassigned.
 */
using System;
using System.Drawing;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure {
	public static class _ConstantsMeas {
		/// <summary>
		/// Eight basic colors that are distinguishable
		/// <para/>사람이 쉽게 구별이 되는 8가지 색상
		/// </summary>
		internal static readonly Color[] COLORS_BASIC = new Color[] {
			Color.Black, Color.Red, Color.Blue, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255),
		};
		/// <summary>
		/// The most readable colors when on a white background.
		/// <para/>백그라운드가 흰색인 경우 가장 잘 보일 잘 보이는 색상들
		/// </summary>
		internal static readonly Color[] COLORS_ALTER = new Color[] {
			Color.Black, Color.Red, Color.Blue, Color.Green
		};
		/// <summary>
		/// Holds the six colors of COLORS_BASIC in the same order, then Green and Gold, for eight
		/// entries in all.
		/// </summary>
		internal static readonly Color[] COLORS_EXTEND = new Color[] {
			Color.Black, Color.Red, Color.Blue, Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255), Color.Green, Color.Gold
		};
		/// <summary>
		/// The steps follow a 1-2-5 pattern in each decade, giving sixteen values from 0.1 to
		/// 10000.
		/// </summary>
		internal static readonly double[] SCALES = new double[] {
			0.1d, 0.2d, 0.5d, 1d, 2d, 5d, 10d, 20d, 50d, 100d, 200d, 500d, 1000d, 2000d, 5000d, 10000d
		};
		/// <summary>
		/// Seven steps in the same 1-2-5 pattern, running from 20 to 2000.
		/// </summary>
		internal static readonly int[] DELTAS = new int[] {
			20, 50, 100, 200, 500, 1000, 2000
		};
		internal static readonly double PERCENT_MAX = 100d;
		/// <summary>
		/// Uses a 24-hour clock with three-digit milliseconds, so a time part reads like
		/// 13:05:09.042.
		/// </summary>
		internal static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";
		internal static readonly string TEXT_A2700 = "Incoming ( A2700 )";
		internal static readonly int USER_INDEX = 0;
		internal static readonly string MESSAGE_EXCEL_DONE = "The Excel file is completely written.";
		internal static readonly string CAPTION_EXCEL_DONE = "Measurement Event Data";
		internal static readonly string TEXT_OPEN_DIRECTORY = "Open file location";
		internal static readonly string MESSAGE_NOT_FOUND_LIB = "There is no library file to create the Excel file."
			+ "\r\nCheck the library file and run it again.";
		internal static readonly string CAPTION_NOT_FOUND_LIB = "No library file";
		internal static readonly string MESSAGE_NOT_FOUND_FILE = "There is no log file to import."
			+ "\r\nCheck the folder and run it again.";
		internal static readonly string CAPTION_NOT_FOUND_FILE = "No log file";
		internal static readonly string STRIP_LINE_CYCLE_OFFSET = "CYCLE_OFFSET";
		internal static readonly string STRIP_LINE_ON_EVENT = "ON_EVENT";
		internal static readonly string INVALID_TYPE = "Invalid Type";
		internal static string MESSAGE_FILE_ERROR = "The following files are not valid:";
		internal static string MESSAGE_FILE_ERROR_CONTINUE = "skip these files?";
		internal static string CAPTION_FILE_ERROR = "Invalid file(s)";
		/// <summary>
		/// Each of these formats takes one argument in {0}, shown after a leading dash.
		/// </summary>
		internal static string FORMAT_FILE_NOT_FOUND = "― {0} (file not found)";
		internal static string FORMAT_FILE_SIZE_ERROR = "― {0} (file size error)";
		internal static string FORMAT_FILE_NAME_UNKNOWN = "― {0} (unknown file name)";
		/// <summary>
		/// A single converter instance, created with IsDevelop turned off and shared through this
		/// static field.
		/// </summary>
		public static readonly ProviderSinglePf ConvPowerFactor = new ProviderSinglePf { IsDevelop = false };
	}
}
