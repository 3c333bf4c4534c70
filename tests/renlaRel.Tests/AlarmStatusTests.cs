/*
 * Checks that AlarmStatus turns grbl alarm lines into message texts and reads the machine position
 * from a status report.
 */
using WindowsFormsApplication1;
using Xunit;

namespace renlaRel.Tests
{
    public class AlarmStatusTests
    {
        [Fact]
        public void Alarm_Code_und_Position_werden_aus_der_Meldung_gelesen()
        {
            var alarm = new AlarmStatus();
            alarm.ExtractAlarmCode("ALARM:2");
            Assert.Equal("Alarm (Alarm 2 - SOFT LIMIT \r\n)", alarm.MessageText);
            // A line with no number after the colon falls back to the unknown-alarm text.
            alarm.ExtractAlarmCode("ALARM:");
            Assert.Equal("Alarm (Unbekannter Alarm)", alarm.MessageText);

            alarm.ExtractPosition("<Alarm|MPos:-1.000,2.500,-63.000|FS:0,0>");
            Assert.Equal(new[] { "-1.000", "2.500", "-63.000" }, new[] { alarm.X, alarm.Y, alarm.Z });
        }
    }
}
