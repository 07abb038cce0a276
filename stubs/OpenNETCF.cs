// Stands in for OpenNETCF.Windows.Forms: the battery gauge shows a full battery (this machine
// reports no battery to the code), and SendKeys hands on to WinForms' SendKeys.
namespace OpenNETCF.Windows.Forms
{
    public class BatteryLife : global::System.Windows.Forms.Label
    {
        public BatteryLife()
        {
            UpdateBatteryLife();
        }

        public void UpdateBatteryLife()
        {
            Text = "100%";
        }
    }

    public static class SendKeys
    {
        public static void Send(string keys)
        {
            global::System.Windows.Forms.SendKeys.Send(keys);
        }
    }
}
