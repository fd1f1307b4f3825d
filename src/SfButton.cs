using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// A button that adds a stroke to MAUI's <see cref="Button"/> and goes to the visual state
    /// Hovered while a pointer is over it.
    /// </summary>
    public class SfButton : Button
    {
        /// <summary>
        /// Identifies the <see cref="Stroke"/> bindable property.
        /// </summary>
        public static readonly BindableProperty StrokeProperty =
            BindableProperty.Create(nameof(Stroke), typeof(Brush), typeof(SfButton), null);

        private bool isHovered;

        /// <summary>
        /// Initializes a new instance of the <see cref="SfButton"/> class.
        /// </summary>
        public SfButton()
        {
            var pointer = new PointerGestureRecognizer();
            pointer.PointerEntered += (sender, e) => this.SetHovered(true);
            pointer.PointerExited += (sender, e) => this.SetHovered(false);
            this.GestureRecognizers.Add(pointer);
        }

        /// <summary>
        /// Gets or sets the brush of the button's border.
        /// </summary>
        public Brush Stroke
        {
            get { return (Brush)this.GetValue(StrokeProperty); }
            set { this.SetValue(StrokeProperty, value); }
        }

        /// <summary>
        /// Goes to Hovered while a pointer is over an enabled, unpressed button, else to the
        /// state that <see cref="Button"/> chooses.
        /// </summary>
        protected override void ChangeVisualState()
        {
            if (this.IsEnabled && !this.IsPressed && this.isHovered)
            {
                VisualStateManager.GoToState(this, "Hovered");
            }
            else
            {
                base.ChangeVisualState();
            }
        }

        private void SetHovered(bool hovered)
        {
            this.isHovered = hovered;
            this.ChangeVisualState();
        }
    }
}
