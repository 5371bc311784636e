/*
 * Declares integer-backed enumerations for biometric image and record properties: image
 * orientation and quality, fingerprint impression and minutiae kinds, iris image layout and
 * occlusion filling, record purpose, and security and source options. The types hold no state and
 * call nothing. Code that casts between these enums and integers depends on each explicit value
 * staying fixed.
 */
namespace CALLERA {
    
    
    public enum imageOrientation {
        
        ORIENTATION_UNDEF = 0,
        
        ORIENTATION_BASE = 1,
        
        ORIENTATION_FLIPPED = 2,
    }
    
    
    /// <summary>
    /// The undefined member is 254, above the graded levels 38 &lt; 63 &lt; 88, so a test such as
    /// quality &gt;= IMAGE_QUAL_LOW is also true for undefined quality unless IMAGE_QUAL_UNDEF is
    /// excluded first.
    /// </summary>
    public enum imageQuality {
        
        IMAGE_QUAL_UNDEF = 254,
        
        IMAGE_QUAL_LOW = 38,
        
        IMAGE_QUAL_MEDIUM = 63,
        
        IMAGE_QUAL_HIGH = 88,
    }
    
    
    public enum imageTransformation {
        
        TRANS_UNDEF = 0,
        
        TRANS_STD = 1,
    }
    
    
    /// <summary>
    /// default(impressionType) is 0, which is LiveScanPlain, not UndefinedType. Values 4 through 6
    /// are skipped, so casting them gives unnamed values that Enum.IsDefined rejects.
    /// </summary>
    public enum impressionType {
        
        UndefinedType = -1,
        
        LiveScanPlain = 0,
        
        LiveScanRolled = 1,
        
        NonLiveScanPlain = 2,
        
        NonLiveScanRolled = 3,
        
        Latent = 7,
        
        Swipe = 8,
        
        LiveScanContactless = 9,
    }
    
    
    public enum informationType {
        
        NoAngularInformation = 0,
        
        AngularInformation = 1,
    }
    
    
    public enum integrityOptions {
        
        undefinedIntegrityOptions = 0,
        
        MACed = 1,
        
        Signed = 2,
    }
    
    
    public enum intensityDepth {
        
        INTENSITY_DEPTH_UNDEF = 0,
    }
    
    
    /// <summary>
    /// Zero has no name here, so an unset field of this type holds neither Undefined (-1) nor a
    /// real coordinate system.
    /// </summary>
    public enum irisImageCoordinate {
        
        Undefined = -1,
        
        Polar = 1,
        
        Rectilinear = 2,
    }
    
    
    /// <summary>
    /// Each defined format is an even number from 2 to 16, with each mono/RGB pair two apart (2/4
    /// up to 14/16). Odd integers cast to this type match no member.
    /// </summary>
    public enum irisImageFormat {
        
        IMAGEFORMAT_UNDEF = -1,
        
        IMAGEFORMAT_MONO_RAW = 2,
        
        IMAGEFORMAT_RGB_RAW = 4,
        
        IMAGEFORMAT_MONO_JPEG = 6,
        
        IMAGEFORMAT_RGB_JPEG = 8,
        
        IMAGEFORMAT_MONO_JPEG_LS = 10,
        
        IMAGEFORMAT_RGB_JPEG_LS = 12,
        
        IMAGEFORMAT_MONO_JPEG2000 = 14,
        
        IMAGEFORMAT_RGB_JPEG2000 = 16,
    }
    
    
    /// <summary>
    /// This enum, like irisImageWidth and intensityDepth, names only 0, so any actual height held
    /// in it is an unnamed value.
    /// </summary>
    public enum irisImageHeight {
        
        HEIGHT_UNDEF = 0,
    }
    
    
    public enum irisImageWidth {
        
        WIDTH_UNDEF = 0,
    }
    
    
    public enum irisOcclusion {
        
        IROCC_UNDEF = 0,
        
        IROCC_PROCESSED = 1,
    }
    
    
    public enum minutiaeType {
        
        OtherType = 0,
        
        RidgeEndingType = 1,
        
        RidgeBifurcation = 2,
    }
    
    
    /// <summary>
    /// Zero is IROCC_ZEROFILL, so an unset field reads as zero-fill rather than IROCCF_UNDEF (-1).
    /// </summary>
    public enum occlusionFilling {
        
        IROCCF_UNDEF = -1,
        
        IROCC_ZEROFILL = 0,
        
        IROCC_UNITFILL = 1,
    }
    
    
    public enum recordDataType {
        
        raw = 0,
        
        intermediate = 1,
        
        processed = 2,
    }
    
    
    /// <summary>
    /// Numbering starts at 1, so default(recordPurpose) matches no member.
    /// </summary>
    public enum recordPurpose {
        
        Verify = 1,
        
        identify = 2,
        
        enroll = 3,
        
        enrollForVerificationOnly = 4,
        
        enrollForIdentification = 5,
        
        audit = 6,
    }
    
    
    public enum ridgeCountExtractionMethod {
        
        NonSpecific = 0,
        
        FourNeighbor = 1,
        
        EightNeighbor = 2,
    }
    
    
    public enum rotationUncertainty {
        
        ROT_UNCERTAIN_UNDEF = -1,
    }
    
    
    public enum scanType {
        
        SCAN_TYPE_UNDEF = 0,
        
        SCAN_TYPE_PROGRESSIVE = 1,
        
        SCAN_TYPE_INTERLACE_FRAME = 2,
        
        SCAN_TYPE_INTERLACE_FIELD = 3,
        
        SCAN_TYPE_CORRECTED = 4,
    }

    /// <summary>
    /// GuidAttribute fixes the identifier under which COM interop exposes this enum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EEBB6554-5A0D-4684-94FF-B6470A91A359")]
    public enum securityOptions {
        
        plainBiometric = 0,
        
        withPrivacy = 16,
        
        withIntegrity = 32,
        
        /// <summary>
        /// 48 equals withPrivacy (16) OR withIntegrity (32). Without [Flags], other combinations
        /// format as bare numbers.
        /// </summary>
        withPrivacyAndIntegrity = 48,
    }
    
    
    public enum sourceType {
        
        srcUnspecified = 0,
        
        srcPhotoUnknown = 1,
        
        srcPhotoDigital = 2,
        
        srcPhotoScanner = 3,
        
        srcVideoUnknown = 4,
        
        srcVideoAnalogue = 5,
        
        srcVideoDigital = 6,
        
        srcUnknown = 7,
    }
}
