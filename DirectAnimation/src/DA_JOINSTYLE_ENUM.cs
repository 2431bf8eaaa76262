/*
 * Names join styles ROUND 0, BEVEL 1 and MITER 2.
 */
namespace DirectAnimation {
    public enum DA_JOINSTYLE_ENUM {
        JOINSTYLE_ROUND = 0,
        
        JOINSTYLE_BEVEL = 1,
        
        JOINSTYLE_MITER = 2,
    }
}
