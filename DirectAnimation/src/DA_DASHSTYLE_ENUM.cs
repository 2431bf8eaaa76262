/*
 * Names six dash styles as consecutive ints, from SOLID at 0 to NULL at 5.
 */
namespace DirectAnimation {
    public enum DA_DASHSTYLE_ENUM {
        DASHSTYLE_SOLID = 0,
        
        DASHSTYLE_DASH = 1,
        
        DASHSTYLE_DOT = 2,
        
        DASHSTYLE_DASHDOT = 3,
        
        DASHSTYLE_DASHDOTDOT = 4,
        
        DASHSTYLE_NULL = 5,
    }
}
