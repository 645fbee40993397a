/*
 * Converts the split console tokens into a DataInfo describing one register operation: start
 * address, read length, repeat count, values to write and a parse error. ArrayToDataInfo picks a
 * parser from the handler's method name. Read commands take a decimal address and length; write
 * commands take a decimal address followed by hex words. Any bad token returns a fresh DataInfo
 * carrying only an Error, so callers check Error before using the other fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LanvoNix.View.A3300EN.DSP
{
    /// <summary>
    /// Defaults apply when tokens are left out: address 0, 256 registers as in the rd usage, one
    /// repeat. A null Buffer means no values to write; a null Error means parsing succeeded.
    /// </summary>
    public class DataInfo
    {
        public uint Address { get; set; } = 0;
        public uint Offset { get; set; } = 0;
        public uint ReadLength { get; set; } = 256;
        public uint RepeatCnt { get; set; } = 1;
        public ushort[] Buffer { get; set; } = null;
        public string Error { get; set; } = null;        
    }
    public static class InputToDataSet
    {
        /// <summary>
        /// One to four hex digits with an optional 0x or 0X prefix, so every match fits a ushort;
        /// "FFFF" passes, "10000" fails. Convert.ToUInt16 with base 16 accepts the same prefix.
        /// </summary>
        public static readonly Regex REGEXHEX = new Regex(@"^(?:0[xX])?[0-9a-fA-F]{1,4}$");

        /// <summary>
        /// When the handler name matches no FuncName, Error is set and the result is returned
        /// without parsing the input. Commands with a FuncName but no case, such as
        /// proc_rwr, return an empty DataInfo.
        /// </summary>
        public static DataInfo ArrayToDataInfo(this Array it, ACommand cmd)
        {
            var retDataInfo = new DataInfo();

            // The handler's method name, lowercased, must equal a FuncName member, e.g. Proc_RdRp
            // becomes proc_rdrp.
            if(!Enum.TryParse<FuncName>(cmd.FuncCmd.Method.Name.ToLower(), out FuncName funcName)) { retDataInfo.Error = CommandFunction.INVALID_Command; return retDataInfo; }
            switch (funcName)
            {
                case FuncName.proc_rd:
                case FuncName.proc_rdrp:

                    retDataInfo = GetReadInfo(cmd, it, funcName);
                    break;

                case FuncName.proc_wr:
                    retDataInfo = GetWriteInfo(cmd, it, funcName);

                    break;
                case FuncName.proc_wrr:
                    retDataInfo = GetWriteReadInfo(cmd, it, funcName);
                    break;
            }
            return retDataInfo;
        }

        private static DataInfo GetReadInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var retinfo = new DataInfo();
            // ParamCnt counts the keyword too, so "rd" alone passes with ParamCnt 1 and reads 256
            // registers from address 0. This error has no "> " prefix, unlike the write parsers.
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo { Error = cmd.Usage + "\r\n" };

            // Index 0 is the keyword and has no case. Indexes come from the filtered string
            // sequence but are read back from arr; the two agree because ParseCmd passes a
            // string[]. Tokens past index 3 are ignored.
            foreach (var item in arr.OfType<String>().Select((f, i) => new { strData = f, idx = i }).ToList())
            {
                switch (item.idx)
                {
                    case 1:
                        // Addresses are decimal; "0x10" fails here with INVALID_ADDRESS_RANGE.
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputaddress)) return new DataInfo { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        retinfo.Address = inputaddress;
                        break;
                    case 2:
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputlength)) return new DataInfo { Error = CommandFunction.DATA_LENGTH_OUT_OF_RANGE };
                        retinfo.ReadLength = inputlength;
                        break;
                    case 3:
                        // The repeat count is read only for rdrp; for rd a fourth token is
                        // skipped. Example: "rdrp 100 8 5" gives Address 100, ReadLength 8,
                        // RepeatCnt 5.
                        if (funcName != FuncName.proc_rdrp) break;
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputrepeat)) return new DataInfo { Error = CommandFunction.INVALID_DATASET };
                        retinfo.RepeatCnt = inputrepeat;

                        break;
                }
            }
            return retinfo;
        }

        private static DataInfo GetWriteInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var retinfo = new DataInfo();
            var retlist = new List<ushort>();
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo { Error = "> " + cmd.Usage + "\r\n" };
            // Every token from index 2 on is a hex value, checked by the switch for index 2 and by
            // the check below for the rest. One bad value rejects the whole line, with no partial
            // buffer. Example: "wr 100 1A 0x2B" gives Address 100 and Buffer {0x1A, 0x2B}.
            foreach (var item in arr.OfType<String>().Select((f, i) => new { strData = f, idx = i }).ToList())
            {
                switch (item.idx)
                {
                    case 1:
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputaddress)) return new DataInfo { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        retinfo.Address = inputaddress;
                        break;
                    case 2:
                        if (!InputToDataSet.REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(item.idx)))) return new DataInfo { Error = CommandFunction.INVALID_DATASET };
                        var data1 = System.Convert.ToUInt16(string.Format("{0}", arr.GetValue(item.idx)), 16);
                        retlist.Add(data1);
                        break;
                }
                if(item.idx >= 3)
                {
                    if (!InputToDataSet.REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(item.idx)))) return new DataInfo { Error = CommandFunction.INVALID_DATASET };
                    var data2 = System.Convert.ToUInt16(string.Format("{0}", arr.GetValue(item.idx)), 16);

                    retlist.Add(data2);
                }                
            }
            // Buffer stays null when no values were given, which Proc_Wr takes as a
            // single-register write.
            if (retlist.Count > 0) retinfo.Buffer = retlist.ToArray();
            return retinfo;
        }
        /// <summary>
        /// Works like GetWriteInfo but with a decimal read length at index 2, so values start at
        /// index 3. Example: "wrr 100 4 1A 2B" gives Address 100, ReadLength 4, Buffer {0x1A,
        /// 0x2B}.
        /// </summary>
        private static DataInfo GetWriteReadInfo(ACommand cmd, Array arr, FuncName funcName)
        {
            var retinfo = new DataInfo();
            var retlist = new List<ushort>();
            if (arr == null || arr.Length < cmd.ParamCnt) return new DataInfo { Error = "> " + cmd.Usage + "\r\n" };
            foreach (var item in arr.OfType<String>().Select((f, i) => new { strData = f, idx = i }).ToList())
            {
                switch (item.idx)
                {
                    case 1:
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputaddress)) return new DataInfo { Error = CommandFunction.INVALID_ADDRESS_RANGE };
                        retinfo.Address = inputaddress;
                        break;
                    case 2:
                        if (!uint.TryParse(string.Format("{0}", arr.GetValue(item.idx)), out uint inputlength)) return new DataInfo { Error = CommandFunction.DATA_LENGTH_OUT_OF_RANGE };
                        retinfo.ReadLength = inputlength;
                        break;
                    case 3:
                        if (!InputToDataSet.REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(item.idx)))) return new DataInfo { Error = CommandFunction.INVALID_DATASET };
                        var data1 = System.Convert.ToUInt16(string.Format("{0}", arr.GetValue(item.idx)), 16);
                        retlist.Add(data1);
                        break;
                }
                if (item.idx >= 4)
                {
                    if (!InputToDataSet.REGEXHEX.IsMatch(string.Format("{0}", arr.GetValue(item.idx)))) return new DataInfo { Error = CommandFunction.INVALID_DATASET };
                    var data2 = System.Convert.ToUInt16(string.Format("{0}", arr.GetValue(item.idx)), 16);

                    retlist.Add(data2);
                }
            }
            if (retlist.Count > 0) retinfo.Buffer = retlist.ToArray();
            return retinfo;
        }
    }
}
