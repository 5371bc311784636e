/*
 * Makes the native classes creatable from C#. Each empty interface carries ComImport, a Guid and a
 * CoClass attribute, so writing new EPIEncoderFargo() makes the compiler create an
 * EPIEncoderFargoClass instance and return it typed as EPIEncoderFargo. No interface here declares
 * members of its own. Every call goes through the one or two interfaces it derives from, so vtable
 * order, DispIds and marshalling are fixed there, not here. Several wrappers over the same base
 * interface reuse one Guid. A cast to such a type asks only for that shared Guid, so the class
 * named at construction is what tells them apart.
 */
namespace CALLERA {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new CBEFF() creates a CBEFFClass instance. Everything callable on the result comes from
    /// IEPICBEFF, because the body here is empty.
    /// </summary>
    [ComImport()]
    [Guid("4BD4F2AA-9A9D-470E-86B8-8EAD2943E65C")]
    [CoClass(typeof(CBEFFClass))]
    public interface CBEFF : IEPICBEFF {
    }
    
    /// <summary>
    /// The empty body keeps this interface's vtable identical to that of IEPICoreAndDeltaData, so
    /// calls made through either type reach the same native slots.
    /// </summary>
    [ComImport()]
    [Guid("20638AF3-1A5B-4E5C-81AF-D0D6988AC43D")]
    [CoClass(typeof(CoreAndDeltaDataClass))]
    public interface CoreAndDeltaData : IEPICoreAndDeltaData {
    }
    
    /// <summary>
    /// Every wrapper deriving from IEPIEncoder reuses this Guid, including EPIElcomIAT8ER, the
    /// EPIEncoder* types, EPIKodakRinas, EPIMSR206 and EPIMagtekMT80. Which encoder class runs is
    /// therefore fixed only by the type named in new.
    /// </summary>
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIAMC7x2Class))]
    public interface EPIAMC7x2 : IEPIEncoder {
    }
    
    /// <summary>
    /// Unlike the driver and BIR wrappers that follow, this Guid appears on no other wrapper here.
    /// A cast to this type therefore asks only for IEPIBioBIRScore.
    /// </summary>
    [ComImport()]
    [Guid("31F27832-2A15-11D6-A8E5-C0F1CE000000")]
    [CoClass(typeof(EPIBioBIRScoreClass))]
    public interface EPIBioBIRScore : IEPIBioBIRScore {
    }
    
    /// <summary>
    /// This Guid is shared by all six IEPIBioDriver wrappers: Agora, DSIdentix, Identix, FRDemo,
    /// FRVisionics and ISIridian. For example, new EPIBioFPAgora() is what selects
    /// EPIBioFPAgoraClass over the other five.
    /// </summary>
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioFPAgoraClass))]
    public interface EPIBioFPAgora : IEPIBioDriver {
    }
    
    /// <summary>
    /// Each driver wrapper has a matching BIR wrapper, and all six derive IEPIBioBIR with this one
    /// Guid. An object of any of these classes therefore also casts successfully to the other five
    /// BIR types.
    /// </summary>
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioFPAgoraBIRClass))]
    public interface EPIBioFPAgoraBIR : IEPIBioBIR {
    }
    
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioFPDSIdentixClass))]
    public interface EPIBioFPDSIdentix : IEPIBioDriver {
    }
    
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioFPDSIdentixBIRClass))]
    public interface EPIBioFPDSIdentixBIR : IEPIBioBIR {
    }
    
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioFPIdentixClass))]
    public interface EPIBioFPIdentix : IEPIBioDriver {
    }
    
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioFPIdentixBIRClass))]
    public interface EPIBioFPIdentixBIR : IEPIBioBIR {
    }
    
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioFRDemoClass))]
    public interface EPIBioFRDemo : IEPIBioDriver {
    }
    
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioFRDemoBIRClass))]
    public interface EPIBioFRDemoBIR : IEPIBioBIR {
    }
    
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioFRVisionicsClass))]
    public interface EPIBioFRVisionics : IEPIBioDriver {
    }
    
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioFRVisionicsBIRClass))]
    public interface EPIBioFRVisionicsBIR : IEPIBioBIR {
    }
    
    [ComImport()]
    [Guid("34D3E980-03B5-11D6-A8D6-22E679000000")]
    [CoClass(typeof(EPIBioISIridianClass))]
    public interface EPIBioISIridian : IEPIBioDriver {
    }
    
    [ComImport()]
    [Guid("FA405B02-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioISIridianBIRClass))]
    public interface EPIBioISIridianBIR : IEPIBioBIR {
    }
    
    /// <summary>
    /// Its Guid is close to the BIR wrappers' Guid but not equal to it, so a cast to this type does
    /// not match the IEPIBioBIR objects through a shared Guid.
    /// </summary>
    [ComImport()]
    [Guid("FA405B01-F34A-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioManagerClass))]
    public interface EPIBioManager : IEPIBioManager {
    }
    
    /// <summary>
    /// The base is a callback interface. An instance from new EPIBioQueryStatus() can therefore be
    /// passed wherever an IEPIBioQueryStatusCallback parameter is declared.
    /// </summary>
    [ComImport()]
    [Guid("2FE2A111-F4BA-11D5-A8D3-06F077000000")]
    [CoClass(typeof(EPIBioQueryStatusClass))]
    public interface EPIBioQueryStatus : IEPIBioQueryStatusCallback {
    }
    
    /// <summary>
    /// Deriving from two interfaces means one reference from new EPICapture() reaches the members
    /// of both _DIEPICaptureDisp and _DEPICaptureEvents_Event without a cast.
    /// </summary>
    [ComImport()]
    [Guid("E1195430-A10D-4559-93FE-7DB5771601E3")]
    [CoClass(typeof(EPICaptureClass))]
    public interface EPICapture : _DIEPICaptureDisp, _DEPICaptureEvents_Event {
    }
    
    /// <summary>
    /// This type is separate from the GA* database wrappers further down and has its own Guid and
    /// base, IEPIDatabase.
    /// </summary>
    [ComImport()]
    [Guid("3E50149C-F868-4823-807C-292159066B16")]
    [CoClass(typeof(EPIDatabaseClass))]
    public interface EPIDatabase : IEPIDatabase {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIElcomIAT8ERClass))]
    public interface EPIElcomIAT8ER : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderCustomClass))]
    public interface EPIEncoderCustom : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderDatacardClass))]
    public interface EPIEncoderDatacard : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderDatacardHiFXClass))]
    public interface EPIEncoderDatacardHiFX : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderEDIGUARDClass))]
    public interface EPIEncoderEDIGUARD : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderEltronClass))]
    public interface EPIEncoderEltron : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderFargoClass))]
    public interface EPIEncoderFargo : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderMagicardClass))]
    public interface EPIEncoderMagicard : IEPIEncoder {
    }
    
    /// <summary>
    /// Unlike the IEPIEncoder wrappers around it, this type has its own Guid and base. A cast to it
    /// asks for IEPIEncoderMngr, not the shared encoder Guid.
    /// </summary>
    [ComImport()]
    [Guid("3DE73572-C49C-4CF9-9E59-F34BCCA886D6")]
    [CoClass(typeof(EPIEncoderMngrClass))]
    public interface EPIEncoderMngr : IEPIEncoderMngr {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIEncoderNiscaClass))]
    public interface EPIEncoderNisca : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("EEED8C6B-8371-4B53-A8D1-21FF309A08CD")]
    [CoClass(typeof(EPIEncodingInfoClass))]
    public interface EPIEncodingInfo : IEPIEncodingInfo {
    }
    
    [ComImport()]
    [Guid("18C3DA10-4725-4AC9-9932-5CB3A0D480A3")]
    [CoClass(typeof(EPIEventListClass))]
    public interface EPIEventList : IEPIEventList {
    }
    
    [ComImport()]
    [Guid("52F138D5-BBAD-4123-938F-967C47D990E9")]
    [CoClass(typeof(EPIExpressionClass))]
    public interface EPIExpression : IEPIExpression {
    }
    
    [ComImport()]
    [Guid("410591DD-3D1E-4951-99DB-592B9AF59093")]
    [CoClass(typeof(EPIFIRDataClass))]
    public interface EPIFIRData : IEPIFIR {
    }
    
    [ComImport()]
    [Guid("224C6266-39AC-43E1-B05C-15BB7CF77645")]
    [CoClass(typeof(EPIFingerImageInfoClass))]
    public interface EPIFingerImageInfo : IEPIFingerImageInfo {
    }
    
    [ComImport()]
    [Guid("6553F9F5-6D92-4531-B0C6-A64A87EF589D")]
    [CoClass(typeof(EPIFingerInfoClass))]
    public interface EPIFingerInfo : IEPIFingerInfo {
    }
    
    [ComImport()]
    [Guid("F8F2E4E1-BAFB-4ECE-AF5B-9049EF340817")]
    [CoClass(typeof(EPIFingerprintClass))]
    public interface EPIFingerprint : IEPIFingerprint {
    }
    
    [ComImport()]
    [Guid("A7360139-DD50-46F6-8EF8-8D76AAE16413")]
    [CoClass(typeof(EPIGenCardCodeClass))]
    public interface EPIGenCardCode : IEPIGenCardCodeDisp {
    }
    
    /// <summary>
    /// Uses the same two-base pattern as EPICapture, with _DEPIImageCtrl and
    /// _DEPIImageCtrlEvents_Event. Both sets of members act on the single EPIImageCtrlClass object
    /// that new creates.
    /// </summary>
    [ComImport()]
    [Guid("B1F916FC-214A-4E0E-9C73-B9C088189DC0")]
    [CoClass(typeof(EPIImageCtrlClass))]
    public interface EPIImageCtrl : _DEPIImageCtrl, _DEPIImageCtrlEvents_Event {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIKodakRinasClass))]
    public interface EPIKodakRinas : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9C507D6B-54DB-4845-AA0D-7D53926708C6")]
    [CoClass(typeof(EPILayoutClass))]
    public interface EPILayout : IEPILayout {
    }
    
    /// <summary>
    /// Like EPILayoutToolbar below, this joins a _D interface with its matching _Events_Event
    /// interface, so both are reached through one type.
    /// </summary>
    [ComImport()]
    [Guid("D73A7CD7-D929-4868-8D6F-B2D4C2FCEB8C")]
    [CoClass(typeof(EPILayoutDesignClass))]
    public interface EPILayoutDesign : _DEPILayoutDesign, _DEPILayoutDesignEvents_Event {
    }
    
    [ComImport()]
    [Guid("F546DBA9-79DE-439C-8299-60C2727A99A1")]
    [CoClass(typeof(EPILayoutToolbarClass))]
    public interface EPILayoutToolbar : _DEPILayoutToolbar, _DEPILayoutToolbarEvents_Event {
    }
    
    /// <summary>
    /// EPIPIVideoForWindows, EPITwain, EPIVirtualCapture and EPIWintabCap share this Guid, and all
    /// five derive IEPICaptureDriver. The driver class that gets created depends only on the type
    /// named in new.
    /// </summary>
    [ComImport()]
    [Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD")]
    [CoClass(typeof(EPILoadFromFileClass))]
    public interface EPILoadFromFile : IEPICaptureDriver {
    }
    
    /// <summary>
    /// Because this wrapper shares the IEPIEncoder Guid, a cast to EPIMSR206 succeeds on any of
    /// those encoder objects, not only on one created as EPIMSR206Class.
    /// </summary>
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIMSR206Class))]
    public interface EPIMSR206 : IEPIEncoder {
    }
    
    [ComImport()]
    [Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8")]
    [CoClass(typeof(EPIMagtekMT80Class))]
    public interface EPIMagtekMT80 : IEPIEncoder {
    }
    
    /// <summary>
    /// The Guid equals that of its base, IEPINISTField, so both types ask for the same native
    /// interface. GetSubfield returns EPINISTSubfield, the wrapper declared below, rather than the
    /// bare interface.
    /// </summary>
    [ComImport()]
    [Guid("C5DD0CCE-AA82-4D3B-80A8-F3A85C19C0D1")]
    [CoClass(typeof(EPINISTFieldClass))]
    public interface EPINISTField : IEPINISTField {
    }
    
    /// <summary>
    /// Reuses the Guid of IEPINISTFieldDefinitionList, whose GetFieldDefinition hands back an
    /// EPINISTFieldDefinition reference typed through a wrapper.
    /// </summary>
    [ComImport()]
    [Guid("0DD720CC-4C9E-488F-87A2-6F667BA66D85")]
    [CoClass(typeof(EPINISTFieldDefinitionListClass))]
    public interface EPINISTFieldDefinitionList : IEPINISTFieldDefinitionList {
    }
    
    /// <summary>
    /// Reuses the Guid of IEPINISTFieldValueList, so new EPINISTFieldValueList() and a cast to the
    /// base interface request the same interface from the native object.
    /// </summary>
    [ComImport()]
    [Guid("8BF04F8C-277C-4E12-868E-C8FC5A01EE69")]
    [CoClass(typeof(EPINISTFieldValueListClass))]
    public interface EPINISTFieldValueList : IEPINISTFieldValueList {
    }
    
    [ComImport()]
    [Guid("402A9915-004B-48BF-8D29-9A76B42FC01D")]
    [CoClass(typeof(EPINISTFileClass))]
    public interface EPINISTFile : IEPINISTFile {
    }
    
    [ComImport()]
    [Guid("F01B1CC2-64E6-42F7-A414-F352DE4B6493")]
    [CoClass(typeof(EPINISTRecordClass))]
    public interface EPINISTRecord : IEPINISTRecord {
    }
    
    [ComImport()]
    [Guid("18F3B55E-9895-4AE9-86FA-21CECBE52B6C")]
    [CoClass(typeof(EPINISTRecordOccurrencesListClass))]
    public interface EPINISTRecordOccurrencesList : IEPINISTRecordOccurrencesList {
    }
    
    /// <summary>
    /// This type is the declared return type of IEPINISTField.GetSubfield, so renaming it or
    /// changing its base changes that method's signature too.
    /// </summary>
    [ComImport()]
    [Guid("25F785B0-5057-4437-89FD-8331B15980A2")]
    [CoClass(typeof(EPINISTSubfieldClass))]
    public interface EPINISTSubfield : IEPINISTSubfield {
    }
    
    [ComImport()]
    [Guid("ACD9AEF2-25C9-4117-A0B1-81F65F56B289")]
    [CoClass(typeof(EPINISTTransactionCategoryListClass))]
    public interface EPINISTTransactionCategoryList : IEPINISTTransactionCategoryList {
    }
    
    [ComImport()]
    [Guid("ED009F5F-0D6A-413F-A001-D3290D7CD2A1")]
    [CoClass(typeof(EPINISTTransactionListClass))]
    public interface EPINISTTransactionList : IEPINISTTransactionList {
    }
    
    [ComImport()]
    [Guid("2C6F585B-61A4-449A-B10D-437EB54AEDE4")]
    [CoClass(typeof(EPINISTVerificationClass))]
    public interface EPINISTVerification : IEPINISTVerification {
    }
    
    [ComImport()]
    [Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD")]
    [CoClass(typeof(EPIPIVideoForWindowsClass))]
    public interface EPIPIVideoForWindows : IEPICaptureDriver {
    }
    
    [ComImport()]
    [Guid("CD15C1B9-767A-41A7-A996-F82BA0FB621C")]
    [CoClass(typeof(EPIPrintManagerClass))]
    public interface EPIPrintManager : _DEPIPrintManager, _DEPIPrintManagerEvents_Event {
    }
    
    [ComImport()]
    [Guid("D4A055A7-EFC2-4DE6-8696-6C812A7EDAB7")]
    [CoClass(typeof(EPITestEnrollClass))]
    public interface EPITestEnroll : IEPITestEnroll {
    }
    
    [ComImport()]
    [Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD")]
    [CoClass(typeof(EPITwainClass))]
    public interface EPITwain : IEPICaptureDriver {
    }
    
    [ComImport()]
    [Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD")]
    [CoClass(typeof(EPIVirtualCaptureClass))]
    public interface EPIVirtualCapture : IEPICaptureDriver {
    }
    
    /// <summary>
    /// Pairs a _D interface with its _Events_Event interface in the same way as EPIPrintManager
    /// above.
    /// </summary>
    [ComImport()]
    [Guid("4C9D30CB-1A72-4C25-AAAD-9DB824693AD2")]
    [CoClass(typeof(EPIWebPrintClass))]
    public interface EPIWebPrint : _DEPIWebPrint, _DEPIWebPrintEvents_Event {
    }
    
    [ComImport()]
    [Guid("020FB9DD-A23C-4B3F-B1D6-87F46A465CCD")]
    [CoClass(typeof(EPIWintabCapClass))]
    public interface EPIWintabCap : IEPICaptureDriver {
    }
    
    /// <summary>
    /// The type name drops the IEPIBDIF prefix of its base. FingerImageRecord, FingerMinutiaeRecord
    /// and IrisRecord follow the same pattern, so look up the base name to find their members.
    /// </summary>
    [ComImport()]
    [Guid("7E5F05C2-BB12-4001-AC5D-44D0B8F481FD")]
    [CoClass(typeof(FaceImageDataClass))]
    public interface FaceImageData : IEPIBDIFFaceImageData {
    }
    
    [ComImport()]
    [Guid("F6BB3C9B-5DA3-47F7-B16D-0DFB4B387E4B")]
    [CoClass(typeof(FacialRecordClass))]
    public interface FacialRecord : IEPIFacialRecord {
    }
    
    [ComImport()]
    [Guid("A32A2EB8-90D2-4BA1-891D-ED22E08406E1")]
    [CoClass(typeof(FingerImageRecordClass))]
    public interface FingerImageRecord : IEPIBDIFFingerImageRecord {
    }
    
    [ComImport()]
    [Guid("E03C8666-2CF2-4367-9C17-D54C7042472E")]
    [CoClass(typeof(FingerMinutiaeRecordClass))]
    public interface FingerMinutiaeRecord : IEPIBDIFFingerMinutiaeRecord {
    }
    
    [ComImport()]
    [Guid("FDBA2D40-4E64-4D50-8159-023FA8842DD3")]
    [CoClass(typeof(FingerMinutiaeViewClass))]
    public interface FingerMinutiaeView : IEPIFingerMinutiaeView {
    }
    
    /// <summary>
    /// Each GA wrapper from here through GATableDefs pairs one GA*Class with its own base and a
    /// Guid used by no other wrapper here.
    /// </summary>
    [ComImport()]
    [Guid("F0FDEBC6-6FD2-43A6-8DA3-35960D30AA4B")]
    [CoClass(typeof(GAColumnDefsClass))]
    public interface GAColumnDefs : IGAColumnDefs {
    }
    
    [ComImport()]
    [Guid("7CF6F93F-2598-4A1B-B5FA-BF7F5997ABDB")]
    [CoClass(typeof(GADatabaseClass))]
    public interface GADatabase : IGADatabase {
    }
    
    [ComImport()]
    [Guid("8885B6E5-E53E-4676-A9C6-E42D0602DFEF")]
    [CoClass(typeof(GAErrorClass))]
    public interface GAError : IGAError {
    }
    
    [ComImport()]
    [Guid("3D3113BE-D4D7-4E85-B728-E3327063A347")]
    [CoClass(typeof(GAErrorMsgClass))]
    public interface GAErrorMsg : IGAErrorMsg {
    }
    
    [ComImport()]
    [Guid("42DA2010-1AD2-4B8A-B0D7-E89B6D34C2C4")]
    [CoClass(typeof(GAFieldClass))]
    public interface GAField : IGAFieldDisp {
    }
    
    [ComImport()]
    [Guid("04A88B5B-ABDB-4BA8-A23D-B4EEB0491798")]
    [CoClass(typeof(GAFieldSetClass))]
    public interface GAFieldSet : IGAFieldSetDisp {
    }
    
    [ComImport()]
    [Guid("EC3450EA-6C83-49AA-8590-4D677586A328")]
    [CoClass(typeof(GAImageDBClass))]
    public interface GAImageDB : IGAImageDB {
    }
    
    [ComImport()]
    [Guid("53E7EFC8-901B-4E37-B497-98610C69BA50")]
    [CoClass(typeof(GAImageFormatSetClass))]
    public interface GAImageFormatSet : IGAImageFormatSet {
    }
    
    [ComImport()]
    [Guid("DB8DD4FE-B1CC-4824-A609-2C0139F2F3BD")]
    [CoClass(typeof(GAImageTypeMngrClass))]
    public interface GAImageTypeMngr : IGAImageTypeMngr {
    }
    
    [ComImport()]
    [Guid("15AB7A74-39CD-4B42-B804-DE7A95F97B56")]
    [CoClass(typeof(GARecordsetClass))]
    public interface GARecordset : IGARecordset {
    }
    
    [ComImport()]
    [Guid("D2CE5060-0592-4DEE-BD81-407089A0C9C8")]
    [CoClass(typeof(GATableDefClass))]
    public interface GATableDef : IGATableDef {
    }
    
    [ComImport()]
    [Guid("89FB2D39-1092-4D1E-BEB0-77983B3E7E6D")]
    [CoClass(typeof(GATableDefsClass))]
    public interface GATableDefs : IGATableDefs {
    }
    
    [ComImport()]
    [Guid("BBB54765-EC9B-42AA-B833-248A78DABBEF")]
    [CoClass(typeof(IrisFeatureClass))]
    public interface IrisFeature : IEPIIrisFeature {
    }
    
    [ComImport()]
    [Guid("2A710741-B4C9-4030-9390-68317B6B1D2B")]
    [CoClass(typeof(IrisRecordClass))]
    public interface IrisRecord : IEPIBDIFIrisRecord {
    }
    
    /// <summary>
    /// The order of these declarations carries no meaning, because binding uses each Guid and
    /// CoClass. A new wrapper may go anywhere in this namespace, unlike members inside the imported
    /// interfaces.
    /// </summary>
    [ComImport()]
    [Guid("2D26DF2F-3A8E-4905-A17D-07BAF8DF90B2")]
    [CoClass(typeof(RidgeCountDataClass))]
    public interface RidgeCountData : IEPIRidgeCountData {
    }
}
