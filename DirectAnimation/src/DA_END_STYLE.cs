/*
 * Orders end styles opposite to DA_ENDSTYLE_ENUM: Flat 0, Round 2.
 */
namespace DirectAnimation {
    public enum DA_END_STYLE {
        DAEndFlat = 0,
        
        DAEndSquare = 1,
        
        DAEndRound = 2,
    }
}
