/*
 * Receives callbacks through the _DEPIPrintManagerEvents interface and forwards each one to a
 * delegate kept in its own public field. Each interface method checks its field and, when it is
 * set, calls it with the same arguments; when it is null the call returns without effect. Ref
 * parameters are passed through by reference, so whatever a handler assigns is what the caller
 * sees afterwards. The constructor is internal and leaves every field empty, so handlers must be
 * stored in the fields after construction.
 */
namespace CALLERA
{
  using System.Runtime.InteropServices;


  /// <summary>
  /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
  /// reach the object only through the implemented event interface; FHidden hides the type in type
  /// library browsers.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DEPIPrintManagerEvents_SinkHelper : _DEPIPrintManagerEvents
  {
    /// <summary>
    /// A field may hold a multicast delegate; for callbacks with ref parameters, each handler sees
    /// the value left by the previous one, and the last value goes back to the caller.
    /// </summary>
    public _DEPIPrintManagerEvents_CardValidateEventHandler m_CardValidateDelegate;

    public _DEPIPrintManagerEvents_GetLayoutFileNameEventHandler m_GetLayoutFileNameDelegate;

    public _DEPIPrintManagerEvents_CardProcessedEventHandler m_CardProcessedDelegate;

    public _DEPIPrintManagerEvents_GetCardTextDataEventHandler m_GetCardTextDataDelegate;

    public _DEPIPrintManagerEvents_GetCardImageDataEventHandler m_GetCardImageDataDelegate;

    public _DEPIPrintManagerEvents_CardErrorEventHandler m_CardErrorDelegate;

    public _DEPIPrintManagerEvents_CardProcessed2EventHandler m_CardProcessed2Delegate;

    public _DEPIPrintManagerEvents_AfterEncodeEventHandler m_AfterEncodeDelegate;

    public _DEPIPrintManagerEvents_GetCardTextData2EventHandler m_GetCardTextData2Delegate;

    public _DEPIPrintManagerEvents_GetCardImageData2EventHandler m_GetCardImageData2Delegate;

    public _DEPIPrintManagerEvents_PreEncodedSerialNumberEventHandler m_PreEncodedSerialNumberDelegate;

    public _DEPIPrintManagerEvents_EncodedDataEventHandler m_EncodedDataDelegate;

    public _DEPIPrintManagerEvents_GetLayout2EventHandler m_GetLayout2Delegate;

    /// <summary>
    /// Starts at 0 and no method in this class reads or changes it.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// With no handler set, isValid reaches the caller unchanged, so the caller's own starting
    /// value decides the outcome.
    /// </summary>
    public void CardValidate(object source, int cardNumber, int copyNumber, int status, ref bool isValid)
    {
      if (this.m_CardValidateDelegate != null)
      {
        this.m_CardValidateDelegate(source, cardNumber, copyNumber, status, ref isValid);
        return;
      }
    }

    public void GetLayoutFileName(object source, ref string layoutFileName)
    {
      if (this.m_GetLayoutFileNameDelegate != null)
      {
        this.m_GetLayoutFileNameDelegate(source, ref layoutFileName);
        return;
      }
    }

    public void CardProcessed(object source, int cardNumber, int copyNumber, int status)
    {
      if (this.m_CardProcessedDelegate != null)
      {
        this.m_CardProcessedDelegate(source, cardNumber, copyNumber, status);
        return;
      }
    }

    public void GetCardTextData(object source, object textData)
    {
      if (this.m_GetCardTextDataDelegate != null)
      {
        this.m_GetCardTextDataDelegate(source, textData);
        return;
      }
    }

    public void GetCardImageData(object source, object imageData)
    {
      if (this.m_GetCardImageDataDelegate != null)
      {
        this.m_GetCardImageDataDelegate(source, imageData);
        return;
      }
    }

    /// <summary>
    /// response changes only if a handler assigns it; otherwise the caller gets back the code it
    /// passed in.
    /// </summary>
    public void CardError(object source, int errorCode, string errorMessage, ref int response)
    {
      if (this.m_CardErrorDelegate != null)
      {
        this.m_CardErrorDelegate(source, errorCode, errorMessage, ref response);
        return;
      }
    }

    public void CardProcessed2(object source, int cardNumber, int copyNumber, int status, int detail)
    {
      if (this.m_CardProcessed2Delegate != null)
      {
        this.m_CardProcessed2Delegate(source, cardNumber, copyNumber, status, detail);
        return;
      }
    }

    /// <summary>
    /// handled stays as supplied when no handler is attached, just like the other ref flags.
    /// </summary>
    public void AfterEncode(object source, encCallSync callSync, int result, ref bool handled)
    {
      if (this.m_AfterEncodeDelegate != null)
      {
        this.m_AfterEncodeDelegate(source, callSync, result, ref handled);
        return;
      }
    }
    
    public void GetCardTextData2(object source, object textData)
    {
      if (this.m_GetCardTextData2Delegate != null)
      {
        this.m_GetCardTextData2Delegate(source, textData);
        return;
      }
    }
    
    public void GetCardImageData2(object source, object imageData)
    {
      if (this.m_GetCardImageData2Delegate != null)
      {
        this.m_GetCardImageData2Delegate(source, imageData);
        return;
      }
    }
      
    /// <summary>
    /// serialNumber here, and the object argument in EncodedData, are passed by value, so a handler
    /// cannot return a replacement through them.
    /// </summary>
    public void PreEncodedSerialNumber(object source, string serialNumber)
    {
      if (this.m_PreEncodedSerialNumberDelegate != null)
      {
        this.m_PreEncodedSerialNumberDelegate(source, serialNumber);
        return;
      }
    }
      
    public void EncodedData(object source, object data)
    {
      if (this.m_EncodedDataDelegate != null)
      {
        this.m_EncodedDataDelegate(source, data);
        return;
      }
    }
      
    /// <summary>
    /// Because layout is passed by ref, a handler may swap in a different object, not just change
    /// the one it received.
    /// </summary>
    public void GetLayout2(object source, ref object layout)
    {
      if (this.m_GetLayout2Delegate != null)
      {
        this.m_GetLayout2Delegate(source, ref layout);
        return;
      }
    }

    /// <summary>
    /// Sets the cookie and all thirteen delegate fields to their default values, so a new helper
    /// forwards nothing until a handler is assigned.
    /// </summary>
    internal _DEPIPrintManagerEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_CardValidateDelegate = null;
      this.m_GetLayoutFileNameDelegate = null;
      this.m_CardProcessedDelegate = null;
      this.m_GetCardTextDataDelegate = null;
      this.m_GetCardImageDataDelegate = null;
      this.m_CardErrorDelegate = null;
      this.m_CardProcessed2Delegate = null;
      this.m_AfterEncodeDelegate = null;
      this.m_GetCardTextData2Delegate = null;
      this.m_GetCardImageData2Delegate = null;
      this.m_PreEncodedSerialNumberDelegate = null;
      this.m_EncodedDataDelegate = null;
      this.m_GetLayout2Delegate = null;
    }
  }
}
