/*
 * Scales a drawing surface with the mouse wheel through a Zoom dependency property. WPF runs the
 * coerce callback on each new value, then the change callback applies the result as a uniform
 * scale on drawingSurface.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CalvaRio.Building.Designer
{
		/// <summary>
		/// Interaction logic for DrawingControl.xaml
		/// </summary>
		public partial class DrawingControl : UserControl
		{
				/// <summary>
				/// The default of 1.0 leaves the surface unscaled.
				/// </summary>
				public static readonly DependencyProperty ZoomProperty =
						DependencyProperty.Register("Zoom",                typeof (double), typeof (DrawingControl),
								new FrameworkPropertyMetadata(1.0, OnZoomChanged, CoerceZoomReading));

				public DrawingControl()
				{
						InitializeComponent();
				}

				public double Zoom
				{
						get { return (double) GetValue(ZoomProperty); }
						set { SetValue(ZoomProperty, value); }
				}

				protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
				{
						base.OnPreviewMouseWheel(e);
						// Math.Sign makes each wheel event one fixed step whatever its size: a
						// Delta of 120 turns a Zoom of 1.0 into 1.1.
						Zoom += Math.Sign(e.Delta)*0.1;
				}

				static void OnZoomChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
				{
						DrawingControl control = (DrawingControl) dependencyObject;
						// A LayoutTransform makes layout measure the scaled size, so the
						// surrounding layout sees the larger or smaller surface.
						control.drawingSurface.LayoutTransform = new ScaleTransform((double) e.NewValue, (double) e.NewValue);
				}

				static object CoerceZoomReading(DependencyObject dependencyObject, object baseValue)
				{
						// The value returned by WpfUtils.CheckBounds with limits 0.5 and 5 becomes
						// the effective Zoom.
						return WpfUtils.CheckBounds((double) baseValue, 0.5, 5);
				}
		}
}
