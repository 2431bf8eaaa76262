/*
 * Names three dash values: DAEmpty 0, DASolid 1 and DADash 2.
 */
namespace DirectAnimation {
    public enum DA_DASH_STYLE {
        DAEmpty = 0,
        
        DASolid = 1,
        
        DADash = 2,
    }
}
