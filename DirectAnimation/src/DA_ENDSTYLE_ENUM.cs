/*
 * Names three end styles: ROUND 0, SQUARE 1 and FLAT 2.
 */
namespace DirectAnimation {
    public enum DA_ENDSTYLE_ENUM {
        ENDSTYLE_ROUND = 0,
        
        ENDSTYLE_SQUARE = 1,
        
        ENDSTYLE_FLAT = 2,
    }
}
