using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using LanvoNix.Modbus.A2700.Hull.Event;
using LanvoNix.View.A2700.Common.Measure;

namespace LanvoNix.Excel.A2700
{
    /// <summary>
    /// Writes the events of the A2750LM event view into an Excel workbook (.xlsx): one sheet with
    /// the columns of the view, titled with the device address.
    /// </summary>
    public class ReporterLMeasEvent
    {
        private static readonly string[] Columns = { "IP Addr", "Index", "Event Type", "Date", "Event Source", "Details" };

        public void Make(string fileName, List<LEventData> rows, string ipAddress)
        {
            var sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            AppendRow(sheet, 1, Columns);
            int r = 2;
            foreach (var item in rows)
            {
                AppendRow(sheet, r++, new[]
                {
                    ipAddress ?? string.Empty,
                    item.FetchedIndex.ToString(),
                    item.EventType.ToDisplayString(),
                    item.EventTime.ToString(_ConstantsMeas.FORMAT_DATE_TIME),
                    item.EventSource.ToDisplayString(),
                    string.Join(Environment.NewLine, item.GetDetails()),
                });
            }
            sheet.Append("</sheetData></worksheet>");

            var parts = new List<KeyValuePair<string, string>>
            {
                Part("[Content_Types].xml",
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                    "</Types>"),
                Part("_rels/.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
                    "</Relationships>"),
                Part("xl/workbook.xml",
                    "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"" + SheetName(ipAddress) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                Part("xl/_rels/workbook.xml.rels",
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                    "</Relationships>"),
                new KeyValuePair<string, string>("xl/worksheets/sheet1.xml", sheet.ToString()),
            };

            using (var stream = File.Create(fileName))
                WriteZip(stream, parts);
        }

        private static KeyValuePair<string, string> Part(string name, string xml)
        {
            return new KeyValuePair<string, string>(name, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }

        /// <summary>
        /// Sheet names are at most 31 characters and take no ':' (IPv6) or other reserved signs.
        /// </summary>
        private static string SheetName(string ipAddress)
        {
            var name = new string((ipAddress ?? "Event").Select(c => "\\/?*[]:".IndexOf(c) >= 0 ? '_' : c).ToArray());
            return SecurityElement.Escape(name.Length > 31 ? name.Substring(0, 31) : name);
        }

        private static void AppendRow(StringBuilder sb, int row, IEnumerable<string> values)
        {
            sb.AppendFormat("<row r=\"{0}\">", row);
            foreach (var v in values)
                sb.AppendFormat("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">{0}</t></is></c>", SecurityElement.Escape(v ?? string.Empty));
            sb.Append("</row>");
        }

        #region Zip (stored, no compression)
        private static void WriteZip(Stream stream, IEnumerable<KeyValuePair<string, string>> parts)
        {
            var w = new BinaryWriter(stream, Encoding.UTF8);
            var central = new MemoryStream();
            var c = new BinaryWriter(central);
            int count = 0;

            foreach (var part in parts)
            {
                byte[] name = Encoding.UTF8.GetBytes(part.Key);
                byte[] data = Encoding.UTF8.GetBytes(part.Value);
                uint crc = Crc32(data);
                uint offset = (uint)stream.Position;

                w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0x0800); w.Write((ushort)0);
                w.Write((ushort)0); w.Write((ushort)0x21);
                w.Write(crc); w.Write((uint)data.Length); w.Write((uint)data.Length);
                w.Write((ushort)name.Length); w.Write((ushort)0);
                w.Write(name); w.Write(data);

                c.Write(0x02014b50u); c.Write((ushort)20); c.Write((ushort)20); c.Write((ushort)0x0800); c.Write((ushort)0);
                c.Write((ushort)0); c.Write((ushort)0x21);
                c.Write(crc); c.Write((uint)data.Length); c.Write((uint)data.Length);
                c.Write((ushort)name.Length); c.Write((ushort)0); c.Write((ushort)0);
                c.Write((ushort)0); c.Write((ushort)0); c.Write(0u); c.Write(offset);
                c.Write(name);
                count++;
            }

            uint centralOffset = (uint)stream.Position;
            w.Write(central.ToArray());
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0);
            w.Write((ushort)count); w.Write((ushort)count);
            w.Write((uint)central.Length); w.Write(centralOffset); w.Write((ushort)0);
            w.Flush();
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
        #endregion
    }
}
