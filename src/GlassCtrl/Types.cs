// GlassCtrl: the enumerations shared by the glass controls (GlassBtn, GlassPanel, GlassSeparator).
namespace GlassCtrl
{
    //------------------------------------------------------------------------------------------
    /// <summary>Where the content (image and texts) sits inside the control.</summary>
    public enum TAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    //------------------------------------------------------------------------------------------
    /// <summary>Horizontal controls read left to right; vertical ones are drawn turned by 90°.</summary>
    public enum TOrientation
    {
        Horizontal,
        Vertical
    }

    //------------------------------------------------------------------------------------------
    /// <summary>The look of the glass surface.</summary>
    public enum TStyle
    {
        Vista
    }

    //------------------------------------------------------------------------------------------
    /// <summary>What is drawn while the mouse is away: everything, or only border, image and text.</summary>
    public enum TDefaultRendering
    {
        DrawAll,
        BorderImageText
    }

    //------------------------------------------------------------------------------------------
    /// <summary>What is drawn while the mouse is over: the whole glass, or a glow over the default look.</summary>
    public enum TOverRendering
    {
        DrawAll,
        DrawGlow
    }
}
