using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// The look of an <see cref="SfSwitch"/> in one of its states. The switch is its parent, so
    /// dynamic resources set on it resolve from the app's resources.
    /// </summary>
    public class SwitchSettings : Element
    {
        /// <summary>
        /// Identifies the <see cref="TrackBackground"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TrackBackgroundProperty =
            BindableProperty.Create(nameof(TrackBackground), typeof(Brush), typeof(SwitchSettings), null);

        /// <summary>
        /// Identifies the <see cref="ThumbBackground"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ThumbBackgroundProperty =
            BindableProperty.Create(nameof(ThumbBackground), typeof(Brush), typeof(SwitchSettings), null);

        /// <summary>
        /// Identifies the <see cref="IconColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty IconColorProperty =
            BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(SwitchSettings), null);

        /// <summary>
        /// Identifies the <see cref="TrackStroke"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TrackStrokeProperty =
            BindableProperty.Create(nameof(TrackStroke), typeof(Brush), typeof(SwitchSettings), null);

        /// <summary>
        /// Identifies the <see cref="ThumbStroke"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ThumbStrokeProperty =
            BindableProperty.Create(nameof(ThumbStroke), typeof(Brush), typeof(SwitchSettings), null);

        /// <summary>
        /// Identifies the <see cref="ThumbWidthRequest"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ThumbWidthRequestProperty =
            BindableProperty.Create(nameof(ThumbWidthRequest), typeof(double), typeof(SwitchSettings), -1d);

        /// <summary>
        /// Identifies the <see cref="ThumbHeightRequest"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ThumbHeightRequestProperty =
            BindableProperty.Create(nameof(ThumbHeightRequest), typeof(double), typeof(SwitchSettings), -1d);

        /// <summary>
        /// Identifies the <see cref="TrackStrokeThickness"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TrackStrokeThicknessProperty =
            BindableProperty.Create(nameof(TrackStrokeThickness), typeof(double), typeof(SwitchSettings), -1d);

        /// <summary>
        /// Identifies the <see cref="CustomPath"/> bindable property.
        /// </summary>
        public static readonly BindableProperty CustomPathProperty =
            BindableProperty.Create(nameof(CustomPath), typeof(string), typeof(SwitchSettings), null);

        /// <summary>
        /// Gets or sets the brush of the track.
        /// </summary>
        public Brush TrackBackground
        {
            get { return (Brush)this.GetValue(TrackBackgroundProperty); }
            set { this.SetValue(TrackBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the brush of the thumb.
        /// </summary>
        public Brush ThumbBackground
        {
            get { return (Brush)this.GetValue(ThumbBackgroundProperty); }
            set { this.SetValue(ThumbBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the icon on the thumb.
        /// </summary>
        public Color IconColor
        {
            get { return (Color)this.GetValue(IconColorProperty); }
            set { this.SetValue(IconColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the brush of the track's border.
        /// </summary>
        public Brush TrackStroke
        {
            get { return (Brush)this.GetValue(TrackStrokeProperty); }
            set { this.SetValue(TrackStrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the brush of the thumb's border.
        /// </summary>
        public Brush ThumbStroke
        {
            get { return (Brush)this.GetValue(ThumbStrokeProperty); }
            set { this.SetValue(ThumbStrokeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the requested width of the thumb.
        /// </summary>
        public double ThumbWidthRequest
        {
            get { return (double)this.GetValue(ThumbWidthRequestProperty); }
            set { this.SetValue(ThumbWidthRequestProperty, value); }
        }

        /// <summary>
        /// Gets or sets the requested height of the thumb.
        /// </summary>
        public double ThumbHeightRequest
        {
            get { return (double)this.GetValue(ThumbHeightRequestProperty); }
            set { this.SetValue(ThumbHeightRequestProperty, value); }
        }

        /// <summary>
        /// Gets or sets the thickness of the track's border.
        /// </summary>
        public double TrackStrokeThickness
        {
            get { return (double)this.GetValue(TrackStrokeThicknessProperty); }
            set { this.SetValue(TrackStrokeThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the path data of the icon on the thumb.
        /// </summary>
        public string CustomPath
        {
            get { return (string)this.GetValue(CustomPathProperty); }
            set { this.SetValue(CustomPathProperty, value); }
        }
    }
}
