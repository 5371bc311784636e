/*
 * Declares the COM event source interfaces and their managed event views for the capture, image
 * control, layout design, layout toolbar, print manager and web print components. Each _Event
 * interface is tied by ComEventInterface to a source interface and an event provider type. When a
 * handler is attached, the provider connects to the COM object's connection point and forwards its
 * callbacks to the delegate. Detaching the handler removes that link. The _Event interfaces are
 * hidden from the type library and not visible to COM, since only managed subscribers use them.
 */
namespace CALLERA {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch-only source interface with no members, so the web print object defines no callbacks
    /// that a managed handler could receive. Its GUID still identifies the source interface that
    /// ComEventInterface names further down.
    /// </summary>
    [ComImport()]
    [Guid("1F352EEC-50B6-4FBC-B94E-703A17E0BC08")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPIWebPrintEvents {
    }
    
    /// <summary>
    /// Exposes a single event, Capture. Its delegate type fixes the argument list that the capture
    /// object sends with each callback.
    /// </summary>
    [ComEventInterface(typeof(_DEPICaptureEvents), typeof(_DEPICaptureEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPICaptureEvents_Event {
        
        event _DEPICaptureEvents_CaptureEventHandler Capture;
    }
    
    /// <summary>
    /// The image control raises four events. DblClick and MouseDown here are separate from the
    /// same-named members of the layout design view, and each has its own delegate type.
    /// </summary>
    [ComEventInterface(typeof(_DEPIImageCtrlEvents), typeof(_DEPIImageCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPIImageCtrlEvents_Event {
        
        event _DEPIImageCtrlEvents_DblClickEventHandler DblClick;
        
        event _DEPIImageCtrlEvents_MouseDownEventHandler MouseDown;
        
        event _DEPIImageCtrlEvents_ValidateImageEventHandler ValidateImage;
        
        event _DEPIImageCtrlEvents_HTTPStatusEventHandler HTTPStatus;
    }
    
    /// <summary>
    /// Unlike the other event views, this one declares explicit add_ and remove_ methods instead of
    /// C# events. Callers attach a handler by calling add_X(handler) and detach it by calling the
    /// matching remove_X with an equal delegate. The += syntax is not available on this interface.
    /// </summary>
    [ComEventInterface(typeof(_DEPILayoutDesignEvents), typeof(_DEPILayoutDesignEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPILayoutDesignEvents_Event {
        
        void add_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler);
        
        void remove_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler);
        
        void add_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler);
        
        void remove_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler);
        
        void add_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler);
        
        void remove_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler);
        
        void add_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler);
        
        void remove_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler);
        
        void add_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler);
        
        void remove_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler);
        
        void add_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler);
        
        void remove_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler);
        
        void add_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler);
        
        void remove_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler);
        
        void add_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler);
        
        void remove_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler);
        
        void add_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler);
        
        void remove_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler);
        
        void add_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler);
        
        void remove_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler);
        
        void add_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler);
        
        void remove_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler);
        
        void add_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler);
        
        void remove_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler);
        
        /// <summary>
        /// DblClick, MouseDown and MouseMove belong to the layout design source and take layout
        /// design delegate types, so image control handlers cannot be passed here.
        /// </summary>
        void add_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler);
        
        void remove_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler);
        
        void add_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler);
        
        void remove_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler);
        
        void add_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler);
        
        void remove_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler);
    }
    
    /// <summary>
    /// Command and Command2 are separate events with separate delegate types, so a handler attached
    /// to one does not receive the other's callbacks.
    /// </summary>
    [ComEventInterface(typeof(_DEPILayoutToolbarEvents), typeof(_DEPILayoutToolbarEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPILayoutToolbarEvents_Event {
        
        event _DEPILayoutToolbarEvents_CommandEventHandler Command;
        
        event _DEPILayoutToolbarEvents_SizeChangeEventHandler SizeChange;
        
        event _DEPILayoutToolbarEvents_Command2EventHandler Command2;
    }
    
    /// <summary>
    /// These thirteen events match the thirteen extern events that EPIPrintManagerClass declares
    /// when it implements this interface. Adding, removing or retyping one here needs the same
    /// change there, or the class no longer satisfies the interface.
    /// </summary>
    [ComEventInterface(typeof(_DEPIPrintManagerEvents), typeof(_DEPIPrintManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPIPrintManagerEvents_Event {
        
        event _DEPIPrintManagerEvents_CardValidateEventHandler CardValidate;
        
        event _DEPIPrintManagerEvents_GetLayoutFileNameEventHandler GetLayoutFileName;
        
        event _DEPIPrintManagerEvents_CardProcessedEventHandler CardProcessed;
        
        event _DEPIPrintManagerEvents_GetCardTextDataEventHandler GetCardTextData;
        
        event _DEPIPrintManagerEvents_GetCardImageDataEventHandler GetCardImageData;
        
        event _DEPIPrintManagerEvents_CardErrorEventHandler CardError;
        
        event _DEPIPrintManagerEvents_CardProcessed2EventHandler CardProcessed2;
        
        event _DEPIPrintManagerEvents_AfterEncodeEventHandler AfterEncode;
        
        event _DEPIPrintManagerEvents_GetCardTextData2EventHandler GetCardTextData2;
        
        event _DEPIPrintManagerEvents_GetCardImageData2EventHandler GetCardImageData2;
        
        event _DEPIPrintManagerEvents_PreEncodedSerialNumberEventHandler PreEncodedSerialNumber;
        
        event _DEPIPrintManagerEvents_EncodedDataEventHandler EncodedData;
        
        event _DEPIPrintManagerEvents_GetLayout2EventHandler GetLayout2;
    }
    
    /// <summary>
    /// Has no events, mirroring the empty _DEPIWebPrintEvents source interface, so it gives managed
    /// code nothing to subscribe to.
    /// </summary>
    [ComEventInterface(typeof(_DEPIWebPrintEvents), typeof(_DEPIWebPrintEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DEPIWebPrintEvents_Event {
    }
}
