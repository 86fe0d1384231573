/*
 * Declares the handler signatures for the mouse-up and turn events, plus enums holding the
 * control's alignment, bevel, buffer, direction, frame, mouse, needle and tick choices, each
 * member pinned to an explicit number starting at 0.
 */
namespace AGAUGELib {
    
    
    /// <summary>
    /// ComVisible(false) hides this delegate from COM, and ComAliasName maps x and y to the OLE
    /// pixel-position types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DAGaugeEvents_MouseUpEventHandler(
                    short Button, 
                    short Shift, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("StdType.OLE_YPOS_PIXELS")] int y) ;
    
    /// <summary>
    /// Takes no arguments, so a handler only learns that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DAGaugeEvents_TurnEventHandler() ;
    
    // ENUMS ================================
    public enum enumAlignStyle {
        
        AlignLeft = 0,
        
        AlignRight = 1,
        
        AlignCenter = 2,
    }
    
    public enum enumBevelStyle {
        
        NoBevel = 0,
        
        BevelRaised = 1,
        
        BevelLowered = 2,
    }
    
    public enum enumBufferStyle {
        
        StaticBuffer = 0,
        
        DynamicBuffer = 1,
    }
    
    public enum enumDirectionStyle {
        
        DirectionForward = 0,
        
        DirectionBackward = 1,
    }
    
    public enum enumFrameStyle {
        
        NoFrame = 0,
        
        FrameRectangle = 1,
        
        FrameCircle = 2,
        
        UserDefinedFrame = 3,
    }
    
    public enum enumMouseMode {
        
        NoMouseControle = 0,
        
        MouseControlRelative = 1,
        
        MouseControlSnapTo = 2,
    }
    
    public enum enumNeedleStyle {
        
        NeedlePointer = 0,
        
        NeedleTriangle = 1,
        
        NeedleArrow = 2,
        
        UserDefinedNeedle = 3,
    }
    
    public enum enumTicStyle {
        
        TicRectangle = 0,
        
        TicEllipse = 1,
        
        TicTriangle = 2,
        
        TicDiamond = 3,
    }
}
