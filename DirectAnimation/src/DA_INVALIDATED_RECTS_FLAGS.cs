/*
 * Defines one flag, MERGE_BOXES, with value 1 as a single bit.
 */
namespace DirectAnimation {
    public enum DA_INVALIDATED_RECTS_FLAGS {
        DAINVRECT_MERGE_BOXES = 1,
    }
}
