/*
 * Names three timer sources as ints 0, 1 and 2.
 */
namespace DirectAnimation {
    public enum DA_TIMER_SOURCE {
        DAMultimediaTimer = 0,
        
        DAContainerTimer = 1,
        
        DAWMTimer = 2,
    }
}
