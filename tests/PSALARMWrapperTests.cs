/*
 * Checks that PSALARMWrapper hands alarm and error arguments to the callbacks registered through
 * SetCallbackAlarm and SetCallbackError in the same order and unchanged. It also checks that after
 * Dispose neither OnAlarm nor OnError reaches those callbacks.
 */
using System;
using PSALARM32;
using Xunit;

namespace Tests
{
    public class PSALARMWrapperTests
    {
        [Fact]
        public void AlarmAndErrorReachTheirCallbacksUnchanged()
        {
            // Each callback packs its arguments into an array, so one equality check covers every
            // value and its position.
            object[] alarm = null;
            object[] error = null;
            using (var wrapper = new PSALARMWrapper())
            {
                wrapper.SetCallbackAlarm((t, ip, ch, type, id, text, info) => alarm = new object[] { t, ip, ch, type, id, text, info });
                wrapper.SetCallbackError((code, desc) => error = new object[] { code, desc });

                // Both calls run inside the using block, before Dispose.
                wrapper.OnAlarm("2026/12/14 10:00:00", "127.0.0.1", 3, 7, "A01", "motion", "area 2");
                wrapper.OnError(-5, "connection lost");
            }

            Assert.Equal(new object[] { "2026/12/14 10:00:00", "127.0.0.1", 3, 7, "A01", "motion", "area 2" }, alarm);
            Assert.Equal(new object[] { -5, "connection lost" }, error);
        }

        [Fact]
        public void DisposeClearsBothCallbacks()
        {
            var calls = 0;
            var wrapper = new PSALARMWrapper();
            wrapper.SetCallbackAlarm((t, ip, ch, type, id, text, info) => calls++);
            wrapper.SetCallbackError((code, desc) => calls++);

            // After this call the test expects OnAlarm and OnError to throw
            // NullReferenceException, and calls stays 0 because neither earlier handler runs.
            wrapper.Dispose();

            Assert.Throws<NullReferenceException>(() => wrapper.OnAlarm("t", "ip", 1, 1, "id", "text", "info"));
            Assert.Throws<NullReferenceException>(() => wrapper.OnError(1, "text"));
            Assert.Equal(0, calls);
        }
    }
}
