// Stand-in for the device's on-screen keyboard (Microsoft.WindowsCE.Forms.InputPanel). There is no
// such keyboard here: Enabled only holds what is set, and the player types on the real keyboard.
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel
    {
        public bool Enabled { get; set; }
    }
}
