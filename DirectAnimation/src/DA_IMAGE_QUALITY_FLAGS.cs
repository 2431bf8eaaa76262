/*
 * Gives each quality setting an ON bit and an OFF bit, each a separate power of two, so values
 * combine with bitwise or; for example, AA_TEXT_ON | AA_LINES_OFF gives 1 + 8 = 9.
 */
namespace DirectAnimation {
    public enum DA_IMAGE_QUALITY_FLAGS {
        DAQUAL_AA_TEXT_ON = 1,
        
        DAQUAL_AA_TEXT_OFF = 2,
        
        DAQUAL_AA_LINES_ON = 4,
        
        DAQUAL_AA_LINES_OFF = 8,
        
        DAQUAL_AA_SOLIDS_ON = 16,
        
        DAQUAL_AA_SOLIDS_OFF = 32,
        
        DAQUAL_AA_CLIP_ON = 64,
        
        DAQUAL_AA_CLIP_OFF = 128,
        
        DAQUAL_MSHTML_COLORS_ON = 256,
        
        DAQUAL_MSHTML_COLORS_OFF = 512,
        
        DAQUAL_QUALITY_TRANSFORMS_ON = 1024,
        
        DAQUAL_QUALITY_TRANSFORMS_OFF = 2048,
    }
}
