namespace Ralbevel.Spp {

  #region [namespace declaration]
  using System;
  #endregion

  /// <summary> 
  ///		Represents a desktop(dashboard) that a members of a team can share 
  /// </summary>
  [Serializable]	
  public class DesktopInfo {

    #region Enum ViewTypeEnum: Enume type for Desktop ViewType

    /// <summary>
    /// Specific the orientation of the widget(s) on the desktop screen
    /// </summary>
    public enum ViewTypeEnum {

      /// <summary>
      /// The multiple widgets appear side by side with vertical scrolling in horizontal fashion
      /// </summary>
      Carousel,

      /// <summary>
      /// All widgets appear and show all part with vertical scrolling if necessary
      /// </summary>
      Desktop,

    }

    #endregion

    #region [Public Members]

    /// <summary>
    /// The default is Carousel, which the constructor also sets explicitly.
    /// </summary>
    public ViewTypeEnum ViewType;       // Specific the orientation of the widget(s) on the desktop screen
    public string Name;                 // Desktop or Dashboard name
    public string Description;          // Explaination of the Desktop or Dashboard content
    /// <summary>
    /// Not set by the constructor, so it stays null until assigned.
    /// </summary>
    public DesktopWidget[] DesktopWidgets;// List of widgets that are available to be configured on desktop

    #endregion

    #region [Constructor]
      /// <summary>
      /// Name and Description start empty rather than null; DesktopWidgets is left null.
      /// </summary>
      public DesktopInfo() {
        this.Name = string.Empty;
        this.Description = string.Empty;
        this.ViewType = ViewTypeEnum.Carousel;
      }
    #endregion
  }
}
