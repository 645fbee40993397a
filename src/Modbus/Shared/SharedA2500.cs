/*
 * Caches per-device main data keyed by IP address and refreshes it by querying the device over its
 * TCP connection. GetData returns the cached entry; when the entry is absent, it creates one and
 * runs a first refresh, and when present it re-fetches any piece still missing. Update refreshes
 * the time converter and voltage type for each listed address, then raises OnReported with the
 * addresses whose values changed. UpdateFirst does the same with events suppressed.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// A2500 MCM, MCU, RCM의 데이터를 온라인 상태에 따라 변경 및 변경의 주체가 되는 알림을 담당(이벤트)하는 클래스 입니다.
    /// </summary>
    public static class SharedA2500
    {
        static SharedA2500()
        {
            _dict = new ConcurrentDictionary<string, SharedDataA2500>();
        }

        private static ConcurrentDictionary<string, SharedDataA2500> _dict;

        /// <summary>
        /// Raised with a null sender and the list of changed addresses. It is not raised when
        /// nothing changed or when suppressEvent is set.
        /// </summary>
        public static event EventHandler<SharedChangedArgs<SharedTypeA2500>> OnReported;

        public static void UpdateFirst(List<string> ipAddresses)
        {
            Update(ipAddresses, SharedTypeA2500.All, true);
        }

        public static void Update(List<string> ipAddresses, SharedTypeA2500 dataType, bool suppressEvent = false)
        {
            List<string> uds = new List<string>();

            // Null or empty input returns before any device is queried.
            if (ipAddresses == null || !ipAddresses.Any()) return;

            foreach (var ip in ipAddresses)
            {
                // Only the MainTimeSetup flag triggers a refresh here; other flags in dataType do
                // nothing.
                if (dataType.HasFlag(SharedTypeA2500.MainTimeSetup))
                {
                    // Both helpers run before their results are combined, so the voltage type is
                    // refreshed even when the time converter already changed.
                    bool a = HasChangesAfterUpdateTimezoneOffset(ip);
                    bool b = HasChangesAfterUpdateVoltageType(ip);
                    if (a || b) uds.Add(ip);
                }
            }
            // An address repeated in the input would be added more than once, so duplicates are
            // removed before reporting.
            uds = uds.Distinct().ToList();
            if (uds.Count > 0 && OnReported != null && !suppressEvent)
                OnReported(null, new SharedChangedArgs<SharedTypeA2500>(dataType, uds));
        }

        /// <summary>
        /// Removes every cached entry whose address matches the predicate. TryRemove ignores a key
        /// that is already gone.
        /// </summary>
        public static void Remove(Func<string, bool> match)
        {
            List<string> keys = _dict.Keys.Where(match).ToList();
            foreach (var key in keys)
            {
                SharedDataA2500 ud;
                _dict.TryRemove(key, out ud);
            }
        }

        public static SharedDataA2500 GetData(string ip)
        {
            // A blank address returns null without touching the cache.
            if (string.IsNullOrWhiteSpace(ip)) return null;
            SharedDataA2500 ud;
            _dict.TryGetValue(ip, out ud);

            if (ud == null)
            {
                ud = new SharedDataA2500() { IPAddress = ip };
                // Only the caller whose TryAdd succeeds runs the first refresh, with events
                // suppressed.
                if (_dict.TryAdd(ip, ud)) UpdateFirst(new List<string>() { ip });
            }
            else
            {
                // Retries whichever value is still unset, such as after a failed device query.
                // These calls never raise OnReported.
                if (ud.TimeConverter == null) HasChangesAfterUpdateTimezoneOffset(ip);
                if (!ud.VoltageType.HasValue) HasChangesAfterUpdateVoltageType(ip);
            }
            return ud;
        }

        private static bool HasChangesAfterUpdateTimezoneOffset(string ipAddress)
        {
            SharedDataA2500 ud;
            _dict.TryGetValue(ipAddress, out ud);
            if (ud == null)
            {
                ud = new SharedDataA2500() { IPAddress = ipAddress };
                // If another caller added the entry in between, the helper stops and reports no
                // change.
                if (!_dict.TryAdd(ipAddress, ud)) return false;
            }
            // The lambda stores the new value before comparing it with the previous one. It counts
            // as a change only when AResult reports the result valid and the comparison returned
            // true.
            var r = AResult.Try(() =>
            {
                TcpClientInfo p = ManagerTcpClient.GetDevice(ipAddress);
                A2500Main mcm = (A2500Main)new TamperedModbus(DaldadexType.A2500, p.Device);
                var time = mcm.GetMainTimeData();
                ITimeConverter prevV = ud.TimeConverter;
                ud.TimeConverter = time;
                // != on an interface type compares references, so any different converter instance
                // counts as a change, even one with equal content.
                return prevV != time;
            },
            false);

            return r.IsValid && r.Data;
        }

        private static bool HasChangesAfterUpdateVoltageType(string ipAddress)
        {
            SharedDataA2500 ud;
            _dict.TryGetValue(ipAddress, out ud);
            if (ud == null)
            {
                ud = new SharedDataA2500() { IPAddress = ipAddress };
                if (!_dict.TryAdd(ipAddress, ud)) return false;
            }
            var r = AResult.Try(() =>
                {
                    TcpClientInfo p = ManagerTcpClient.GetDevice(ipAddress);
                    A2500Main mcm = (A2500Main)new TamperedModbus(DaldadexType.A2500, p.Device);
                    var vType = mcm.GetMainVoltageType();
                    VoltageType? prevV = ud.VoltageType;
                    ud.VoltageType = vType;
                    // Because the values are nullable, the first value stored into an unset entry
                    // counts as a change from null.
                    return prevV != vType;
                },
                false);

            return r.IsValid && r.Data;
        }
    }

    /// <summary>
    /// Cached values for one address. A null field means no value has been stored yet.
    /// </summary>
    public class SharedDataA2500
    {
        public string IPAddress { get; set; }
        public VoltageType? VoltageType { get; set; }
        public ITimeConverter TimeConverter { get; set; }
    }
}
