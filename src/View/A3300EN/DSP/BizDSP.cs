/*
 * Turns a typed console line into a register operation on one or more A3300EN devices and returns
 * the text to show. BizDsp keeps the command table from StuffCommand.GetCommand and matches the
 * first token against it. It then calls that entry's handler on CommandFunction with the device
 * addresses, the command, the split tokens, the argument count and a repeat callback. Read and
 * write handlers first turn the tokens into a DataInfo through InputToDataSet.ArrayToDataInfo,
 * which picks its parser from the handler's method name. They then run the device call inside
 * AResult.Try and format the first device's registers as hex rows. Parse and device errors come
 * back as the fixed result strings declared on CommandFunction.
 */
using LanvoNix.Modbus.A3300EN.DSP;
using LanvoNix.Util;
using LanvoNix.View.A3300E;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A3300EN.DSP
{
    /// <summary>
    /// Describes one console command: its keyword, the fewest tokens (keyword included) its parser
    /// accepts, an option string, the handler, and the usage line that help and parse errors print.
    /// </summary>
    public abstract class ACommand
    {
        public string Cmd { get; set; }
        public int ParamCnt { get; set; }
        public string Option { get; set; }
        /// <summary>
        /// Handler signature: device addresses, the command itself, the space-split tokens with the
        /// keyword at index 0, the number of tokens after the keyword, and a callback taking a
        /// command line and a count; it returns the text to display.
        /// </summary>
        public Func<List<string>, ACommand, Array, int, Action<string, int>, string> FuncCmd { get; set; }
        public string Usage { get; set; }
    }

    public class StuffCommand : ACommand
    {
        /// <summary>
        /// Builds a new table on each call, with one CommandFunction instance shared by the six
        /// entries. Handler method names matter: ArrayToDataInfo lowercases them and parses them as
        /// FuncName values, so renaming Proc_Rd or its siblings changes which parser runs.
        /// </summary>
        public static IEnumerable<StuffCommand> GetCommand()
        {
            var cFunc = new CommandFunction();

            // ParamCnt 2 lets "wr <addr>" through with no value; the write then goes out as a
            // single-register write with the address alone.
            yield return new StuffCommand("wr", 2, "",  new Func<List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.Proc_Wr)   , "wr <addr> (value)"                  );
            yield return new StuffCommand("rd", 1, "256", new Func <List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.Proc_Rd)   , "rd <addr> (length=256)"             );
            yield return new StuffCommand("rdrp", 3, "", new Func  <List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.Proc_RdRp) , "rdrp <addr> <length> (count=1)"       );
            yield return new StuffCommand("wrr", 3, "", new Func    <List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.Proc_Wrr)  , "wrr <addr> <read_length> (value)"  );
            yield return new StuffCommand("clear", 0, "0", new Func <List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.ProcClear), "clear"                               );
            yield return new StuffCommand("help", 0, "0", new Func  <List<string>, ACommand, Array, int, Action<string, int>, string>(cFunc.ProcHelp) , "help"                                );
        }

        public StuffCommand(string cmd, int pramCnt, string option, Func<List<string>, ACommand, Array, int, Action<string, int>, string> funcCmd, string usage)
        {
            Cmd = cmd;
            ParamCnt = pramCnt;
            Option = option;
            FuncCmd = funcCmd;
            Usage = usage;
        }
    }
    public class OutputInfo
    {
        public string cmd { get; set; }
        public string Time { get; set; }
        public string Sourec { get; set; }
    }
    public class BizDsp
    {
        /// <summary>
        /// Filled once in the constructor; lookups compare against the lowercased first token, so
        /// keywords here must stay lowercase.
        /// </summary>
        public List<StuffCommand> CmdList = new List<StuffCommand>();
        public BizDsp()
        {
            CmdList = StuffCommand.GetCommand().ToList();
        }
        public string ParseCmd(List<string> address, string input, Action<string,int> SetRepeat)
        {
            // Splits on single spaces, so two spaces in a row yield an empty token that still
            // takes an index position and shifts the arguments after it.
            string[] arr = input.Split(' ');
            var functionInfo = CmdList.Where(f => f.Cmd == arr.First().ToLower()).FirstOrDefault();
            if (functionInfo == null) return CommandFunction.INVALID_Command ?? ""; 
            else
            {
                // arr.Length - 1 leaves out the keyword, e.g. "rd 100 8" passes 2.
                return functionInfo.FuncCmd.Invoke(address, functionInfo, arr, arr.Length - 1, SetRepeat);
            }
        }
        public string GetPrintLog(List<string> address, Action<string,int> showPrintLog)
        {
            // print_log is looked up by name; when it is not in CmdList, the invalid-command text
            // comes back with an "Error > " prefix instead of running a handler.
            var functionInfo = CmdList.Where(f => f.Cmd == "print_log").FirstOrDefault();

            if (functionInfo == null)
            {
                return "Error > " + CommandFunction.INVALID_Command;
            }
            else
            {
                // No tokens are passed, so the handler receives a null array and a count of 0.
                return functionInfo.FuncCmd.Invoke(address, functionInfo, null, 0, showPrintLog);
            }          
        }
    }
    public class CommandFunction
    {
        /// <summary>
        /// Fixed result strings returned to the console; all but CLEARCODE end in CRLF, so
        /// consecutive results land on separate lines.
        /// </summary>
        public static readonly string UNKWONERRORCODE = "Error--Unkwon Error Code\r\n";
        public static readonly string SUCCESSCODE = "Success Code\r\n";
        public static readonly string CLEARCODE = "Clear";     
        public static readonly string DATA_LENGTH_OUT_OF_RANGE = "Error--Data Length Out of Range\r\n";
        public static readonly string INVALID_DATASET = "Error--Invalid DataSet\r\n";
        public static readonly string INVALID_Command = "Error--Invalid Command\r\n";
        public static readonly string INVALID_USAGE = "Check--Invalid Usage\r\n";
        public static readonly string INVALID_ADDRESS_RANGE = "Error--Invaild Address Range\r\n";
        public static readonly string NOT_FOUND_DATA = "Error--Not Found Data\r\n";
        public static readonly string NOT_FOUND_READ_DATA = "Error--Not Found Read Data\r\n";
        public static readonly string CANT_WRITE_DATA = "Error--Can't Write Data\r\n";
        public static readonly string END_REPEAT = "End Repeat\r\n";
        public static readonly string ABORT_REPEAT = "Abort Repeat\r\n";

        /// <summary>
        /// Shared by every instance and passed as the second argument of each AResult.Try call
        /// below.
        /// </summary>
        private static bool _useAResultLog = true;
        public string Proc_Rd(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> option)
        {
            // Parse first: a non-blank Error means the tokens were rejected and no device is
            // touched.
            var inputInfo = InputToDataSet.ArrayToDataInfo(info, cmd);
            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;
            // Reads the same register range from every address in the list; only the first
            // device's array (Data[0]) is printed.
            var rResult = AResult.Try<List<ushort[]>>(()
                => WatchableExA3300E.GetItems(deviceAddresses, d =>
                {
                    var _dsp = new A3300ENDsp(d);
                    return _dsp.ReadHoldReg(inputInfo.Address, inputInfo.ReadLength);
                }), _useAResultLog);

            if (rResult.Data.Count == 0) return NOT_FOUND_DATA;
            else
            {
                var result = $"{inputInfo.Address} : \t";                
                // Each value prints as four uppercase hex digits followed by the separator from
                // GetReadIndex, which also starts a new labeled row every ten registers.
                result += string.Join("", rResult.Data[0].Select((f, indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length,indx, (int)inputInfo.Address))))+"\r\n";                
                return result;
            }
        }

        public string Proc_RdRp(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> setRepeat)
        {
            var inputInfo = InputToDataSet.ArrayToDataInfo(info, cmd);
            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;
            var rResult = AResult.Try<List<ushort[]>>(()
                => WatchableExA3300E.GetItems(deviceAddresses, d =>
                {
                    var _dsp = new A3300ENDsp(d);
                    return _dsp.ReadHoldReg(inputInfo.Address, inputInfo.ReadLength);
                }), _useAResultLog);


            // The callback gets a plain rd line for the same range plus the repeat count, e.g.
            // "rdrp 100 8 5" gives ("rd 100 8", 5). It runs before the data check, so the repeat
            // is set up even when this first read finds nothing.
            setRepeat?.Invoke(string.Join(" ", "rd", $"{inputInfo.Address}", $"{inputInfo.ReadLength}"),(int)inputInfo.RepeatCnt);
            if (rResult.Data.Count == 0) return NOT_FOUND_DATA;
            else
            {
                var result = $"{inputInfo.Address} : \t";
                result += string.Join("", rResult.Data[0].Select((f, indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length, indx, (int)inputInfo.Address))))+"\r\n";                
                return result;
            }            
        }

        public string Proc_Wr(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> option)
        {
            var inputInfo = InputToDataSet.ArrayToDataInfo(info, cmd);
            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;
            var result = AResult.Try<XBatchResult>(()
                => WatchableExA3300E.Set(deviceAddresses, d =>
                {
                    var _dsp = new A3300ENDsp(d);
                    // With no hex values parsed, Buffer stays null and only the address is written
                    // through WriteSingleReg; otherwise the values are written as one block
                    // starting at Address.
                    if (inputInfo.Buffer == null || inputInfo.Buffer.Length == 0) _dsp.WriteSingleReg(inputInfo.Address);
                    else _dsp.WriteHoldReg(inputInfo.Address, (ushort)inputInfo.Buffer.Length, inputInfo.Buffer);
                }), _useAResultLog);
            // A failure on any one device turns the whole result into CANT_WRITE_DATA.
            if (result.Data.Fail.Count > 0) return CANT_WRITE_DATA;
            else
            {
                return SUCCESSCODE;
            }

        }
        /// <summary>
        /// Writes as Proc_Wr does, then reads back ReadLength registers from the same address; the
        /// read runs only when every write succeeded.
        /// </summary>
        public string Proc_Wrr(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> option)
        {
            var inputInfo = InputToDataSet.ArrayToDataInfo(info, cmd);
            if (!string.IsNullOrWhiteSpace(inputInfo.Error)) return inputInfo.Error;
            var result = AResult.Try<XBatchResult>(()
                => WatchableExA3300E.Set(deviceAddresses, d =>
                {
                    var _dsp = new A3300ENDsp(d);
                    if (inputInfo.Buffer == null || inputInfo.Buffer.Length == 0) _dsp.WriteSingleReg(inputInfo.Address);
                    else _dsp.WriteHoldReg(inputInfo.Address, (ushort)inputInfo.Buffer.Length, inputInfo.Buffer);
                }), _useAResultLog);
            if (result.Data.Fail.Count > 0) return CANT_WRITE_DATA;
            else
            {
                var retstring = SUCCESSCODE;             

                var rResult = AResult.Try<List<ushort[]>>(()
               => WatchableExA3300E.GetItems(deviceAddresses, d =>
               {
                   var _dsp = new A3300ENDsp(d);
                   return _dsp.ReadHoldReg(inputInfo.Address, inputInfo.ReadLength);
               }), _useAResultLog);

                // The success line is kept, so a write that worked but whose read-back found
                // nothing returns both strings.
                if (rResult.Data.Count == 0) return retstring += NOT_FOUND_READ_DATA;
                else
                {
                    retstring += $"{inputInfo.Address} : \t";
                    retstring += string.Join("", rResult.Data[0].Select((f, indx) => string.Format("{0:X4}{1}", f, GetReadIndex(rResult.Data[0].Length, indx, (int)inputInfo.Address))))+"\r\n";                    return retstring;
                }                
            }            
        }
        public string ProcHelp(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> option)
        {

            // Uses a fresh table rather than CmdList; an entry is left out only when it is the
            // very instance passed as cmd and its keyword is print_log.
            var list = StuffCommand.GetCommand().ToList();
            return string.Join("", list.Where(f => (f != cmd || !f.Cmd.Equals("print_log"))).Select(f => "\t" + f.Usage + "\r\n"));
        }
        /// <summary>
        /// Returns CLEARCODE without a line break; acting on it is left to the caller.
        /// </summary>
        public string ProcClear(List<string> deviceAddresses, ACommand cmd, Array info, int prarmCnt, Action<string, int> option)
        {             return CLEARCODE;
        }

        /// <summary>
        /// Returns the separator printed after value idx. Example with initAddress 100 and 12
        /// values: after idx 4 a tab, after idx 9 "\r\n110 : \t" to start the next row, after idx
        /// 11 two spaces. When a value is both a tenth and the last (totalLen 10, 20, ...), nothing
        /// is added, so the caller's CRLF ends the row.
        /// </summary>
        public string GetReadIndex(int totalLen, int idx, int initAddress)
        {
            var retstr = String.Empty;
            if ((idx + 1) % 10 == 0)
            {
                if (totalLen == (idx + 1)) retstr = String.Empty;
                else retstr = $"\r\n{initAddress + idx + 1} : \t";
            }
            else
            {
                retstr = ((idx + 1) % 5 == 0) ? "\t" : "  ";
            }            
            return retstr;
        }
    }
}
