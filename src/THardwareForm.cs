namespace AudioTest
{
    /// <summary>
    /// Reached only from setup's Hardware button, which the designer hides.
    /// </summary>
    public class THardwareForm : System.Windows.Forms.Form
    {
        public THardwareForm()
        {
            this.Text = "Hardware";
        }
    }
}
