using System.Windows;
using System.Windows.Media;

namespace RbmCommon.UI.AttachedProperties
{
  /// <summary>
  /// Attached properties for image icon of the ToggleButton.
  /// </summary>
  public class ToggleButtonImageSource
  {
    /// <summary>
    /// Attached property holding the image of the ToggleButton.
    /// </summary>
    public static readonly DependencyProperty ToggleButtonImageProperty = DependencyProperty
         .RegisterAttached("ToggleButtonImage",
          typeof(ImageSource), typeof(ToggleButtonImageSource),
         new PropertyMetadata(null));

    /// <summary>
    /// Get the image of the ToggleButton.
    /// </summary>
    /// <param name="obj"> Target object </param>
    /// <returns> Image source </returns>
    public static ImageSource GetToggleButtonImage(DependencyObject obj)
    {
      // The value is null unless set, because the property is registered with a null default.
      return (ImageSource)obj.GetValue(ToggleButtonImageProperty);
    }

    /// <summary>
    /// Set the image of the ToggleButton.
    /// </summary>
    /// <param name="obj"> Target object </param>
    /// <param name="value"> Image source </param>
    public static void SetToggleButtonImage(DependencyObject obj, ImageSource value)
    {
      // Setting the attached value on any element lets a ToggleButton template bind to it as its
      // icon.
      obj.SetValue(ToggleButtonImageProperty, value);
    }
  }
}
