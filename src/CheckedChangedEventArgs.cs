using System;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides data for the CheckedChanged event, specifying the newly selected <see cref="SfRadioButton"/> and all previously checked <see cref="SfRadioButton"/> instances in the group.
    /// </summary>
    public class CheckedChangedEventArgs : EventArgs
    {
        private SfRadioButton previousItem;

        /// <summary>
        /// Gets the <see cref="SfRadioButton"/> that was checked before and is unchecked by this selection.
        /// </summary>
        public SfRadioButton PreviousItem
        {
            get
            {
                return this.previousItem;
            }

            private set
            {
                this.previousItem = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="SfRadioButton"/> that triggered the selection event and is now checked.
        /// </summary>
        public SfRadioButton CurrentItem
        {
            // The private setter means only the constructor assigns this, so handlers read the
            // checked button but cannot replace it.
            get; private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckedChangedEventArgs"/> class.
        /// </summary>
        /// <param name="previousitem">The checked item that was unchecked during the current selection event.</param>
        /// <param name="currentitem">The checked item that selected during the current selection event.</param>
        public CheckedChangedEventArgs(SfRadioButton previousitem, SfRadioButton currentitem)
        {
            this.PreviousItem = previousitem;
            // The new item is stored exactly as passed, with no check against null.
            this.CurrentItem = currentitem;
        }
    }
}
