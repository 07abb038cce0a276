// Stands in for Microsoft.WindowsCE.Forms (the soft input panel of Windows CE). There is no soft
// keyboard here: InputPanel keeps its Enabled state and raises EnabledChanged when it changes.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public event EventHandler EnabledChanged;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
