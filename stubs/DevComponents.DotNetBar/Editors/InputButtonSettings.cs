// Stand-in for the commercial DevComponents DotNetBar library, written from how this program uses it.
using System;

namespace DevComponents.Editors
{
    /// <summary>The settings of a button inside an input box.</summary>
    public class InputButtonSettings
    {
        private readonly Action changed;
        private bool visible;

        internal InputButtonSettings(Action changed)
        {
            this.changed = changed;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                changed();
            }
        }
    }
}
