/*
 * Numbers join styles differently from DA_JOINSTYLE_ENUM: Bevel 0, Round 1.
 */
namespace DirectAnimation {
    public enum DA_JOIN_STYLE {
        DAJoinBevel = 0,
        
        DAJoinRound = 1,
        
        DAJoinMiter = 2,
    }
}
