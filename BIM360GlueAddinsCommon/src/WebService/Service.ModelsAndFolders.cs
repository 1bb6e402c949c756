/*
 * Exposes a set of remote SOAP operations on models, model versions, folders and equipment sets as
 * methods of the Service client, each in a blocking form and an event-based asynchronous form. A
 * blocking method packs its arguments, in declaration order, into an object array and passes it
 * with the operation name to the inherited Invoke. Invoke sends a document/literal wrapped request
 * and returns the decoded response values, and element 0 of those values is cast to the declared
 * return type. An asynchronous method creates its SendOrPostCallback field on first use and then
 * calls InvokeAsync with the same operation name, the same arguments and an optional caller token.
 * When the call finishes, the matching On...OperationCompleted handler wraps the generic
 * completion arguments in a typed event-args object and raises the matching Completed event.
 */
namespace BIM360GlueAddinsCommon.WebService
{
	using System.Data;


public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Runs as the SendOrPostCallback once an asynchronous selection-path-ids request finishes,
    /// with arg being the InvokeCompletedEventArgs built by the base class. When nobody has
    /// subscribed to the Completed event, the outcome is dropped, including any error, and nothing
    /// is thrown.
    /// </summary>
    private void OnGetEquipmentSetSelectionPathIdsOperationCompleted(object arg) {
        if ((this.GetEquipmentSetSelectionPathIdsCompleted != null)) {
            // The cast is the only way to reach Results, Error, Cancelled and UserState, because
            // the callback signature carries a plain object.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole Results array is handed over unchanged. Error, Cancelled and the caller's
            // UserState are copied as they are, so a subscriber can check for failure and can tell
            // several pending calls apart.
            this.GetEquipmentSetSelectionPathIdsCompleted(this, new GetEquipmentSetSelectionPathIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The first argument is the SOAPAction header value. The two namespaces qualify the request
    /// and response wrapper elements. Literal with Wrapped means the arguments travel as
    /// schema-serialized child elements of one element named after the operation. Invoke and
    /// InvokeAsync find this metadata through the method name string, so the unattributed async
    /// overloads below rely on this attribute.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetEqupmentSetsForLastShareVersion", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public EquipmentSet[] GetEqupmentSetsForLastShareVersion(string sessionId, string host, string modelId) {
        // The string must stay equal to this C# method's name, because Invoke looks up the
        // attributed method by that name. Element i of the array is serialized as parameter i, so
        // the array order must follow the parameter list. The call blocks until the response
        // arrives, and a SOAP fault from the server surfaces as a thrown SoapException.
        object[] results = this.Invoke("GetEqupmentSetsForLastShareVersion", new object[] {
                    sessionId,
                    host,
                    modelId});
        // Element 0 holds the operation's return value. A null element passes through the
        // reference cast as a null array, and a value of any other type makes the cast throw
        // InvalidCastException.
        return ((EquipmentSet[])(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState, so every call made through this overload reports the same null
    /// UserState in its completion event.
    /// </summary>
    public void GetEqupmentSetsForLastShareVersionAsync(string sessionId, string host, string modelId) {
        this.GetEqupmentSetsForLastShareVersionAsync(sessionId, host, modelId, null);
    }
    
    /// <summary>
    /// Returns at once; the outcome arrives later through
    /// GetEqupmentSetsForLastShareVersionCompleted. InvokeAsync captures the synchronization
    /// context current at the time of the call, so when started from a UI thread the event is
    /// raised back on that thread.
    /// </summary>
    public void GetEqupmentSetsForLastShareVersionAsync(string sessionId, string host, string modelId, object userState) {
        // The delegate is created on the first asynchronous call only and reused by every later
        // call of this operation, so no new delegate is allocated per request.
        if ((this.GetEqupmentSetsForLastShareVersionOperationCompleted == null)) {
            this.GetEqupmentSetsForLastShareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEqupmentSetsForLastShareVersionOperationCompleted);
        }
        // Uses the same operation name and argument order as the blocking method, because
        // InvokeAsync reads the same attributed metadata. userState travels with the request and
        // comes back in the completion arguments.
        this.InvokeAsync("GetEqupmentSetsForLastShareVersion", new object[] {
                    sessionId,
                    host,
                    modelId}, this.GetEqupmentSetsForLastShareVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Reading the EquipmentSet array out of Results is left to
    /// GetEqupmentSetsForLastShareVersionCompletedEventArgs; this handler only forwards the raw
    /// values.
    /// </summary>
    private void OnGetEqupmentSetsForLastShareVersionOperationCompleted(object arg) {
        if ((this.GetEqupmentSetsForLastShareVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetEqupmentSetsForLastShareVersionCompleted(this, new GetEqupmentSetsForLastShareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Uses the same document/literal wrapped binding as the other operations; only the SOAPAction
    /// and the wrapper element name differ.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/CheckEquipmentSetNameExists", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool CheckEquipmentSetNameExists(string sessionId, string host, string modelId, string name) {
        // For sessionId "s", host "h", modelId "m" and name "Pump A", the request body holds a
        // CheckEquipmentSetNameExists element with four children in that order. The name is sent
        // exactly as given, with no trimming or case change on this side.
        object[] results = this.Invoke("CheckEquipmentSetNameExists", new object[] {
                    sessionId,
                    host,
                    modelId,
                    name});
        // The cast unboxes element 0, so that element must be a boxed bool. This client supplies
        // no default when the value is absent.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState; callers that start several name checks at once need the
    /// five-argument overload to tell the results apart.
    /// </summary>
    public void CheckEquipmentSetNameExistsAsync(string sessionId, string host, string modelId, string name) {
        this.CheckEquipmentSetNameExistsAsync(sessionId, host, modelId, name, null);
    }
    
    /// <summary>
    /// The Boolean outcome reaches subscribers of CheckEquipmentSetNameExistsCompleted, not this
    /// method, which returns before the server replies.
    /// </summary>
    public void CheckEquipmentSetNameExistsAsync(string sessionId, string host, string modelId, string name, object userState) {
        // Assigned only while the field is still null, so the first call fixes the handler used by
        // all later calls.
        if ((this.CheckEquipmentSetNameExistsOperationCompleted == null)) {
            this.CheckEquipmentSetNameExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckEquipmentSetNameExistsOperationCompleted);
        }
        // The name is the fourth element here, matching its position in the blocking method's
        // parameter list.
        this.InvokeAsync("CheckEquipmentSetNameExists", new object[] {
                    sessionId,
                    host,
                    modelId,
                    name}, this.CheckEquipmentSetNameExistsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the generic completion arguments into CheckEquipmentSetNameExistsCompletedEventArgs
    /// and raises the event only when there is a subscriber.
    /// </summary>
    private void OnCheckEquipmentSetNameExistsOperationCompleted(object arg) {
        if ((this.CheckEquipmentSetNameExistsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CheckEquipmentSetNameExistsCompleted(this, new CheckEquipmentSetNameExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Unlike the model lookups further down, this operation is keyed by projectId. Its result is a
    /// DataTable, which the XML serializer rebuilds from the XML carried in the response.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetModelStructureOnlyLastModelVersion", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetModelStructureOnlyLastModelVersion(string sessionId, string host, string projectId) {
        // Three arguments are sent, in the order sessionId, host, projectId.
        object[] results = this.Invoke("GetModelStructureOnlyLastModelVersion", new object[] {
                    sessionId,
                    host,
                    projectId});
        // Yields null when element 0 is null; otherwise element 0 must already be a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetModelStructureOnlyLastModelVersionAsync(string sessionId, string host, string projectId) {
        this.GetModelStructureOnlyLastModelVersionAsync(sessionId, host, projectId, null);
    }
    
    /// <summary>
    /// Starts the project-structure request in the background. Its DataTable result is delivered
    /// through GetModelStructureOnlyLastModelVersionCompleted.
    /// </summary>
    public void GetModelStructureOnlyLastModelVersionAsync(string sessionId, string host, string projectId, object userState) {
        // Created once and then shared by every asynchronous call of this operation.
        if ((this.GetModelStructureOnlyLastModelVersionOperationCompleted == null)) {
            this.GetModelStructureOnlyLastModelVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelStructureOnlyLastModelVersionOperationCompleted);
        }
        // Sends the same three-element array as the blocking form, plus the callback and the
        // caller's token.
        this.InvokeAsync("GetModelStructureOnlyLastModelVersion", new object[] {
                    sessionId,
                    host,
                    projectId}, this.GetModelStructureOnlyLastModelVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises the typed completion event on the context captured when the request started. It does
    /// nothing when no handler is attached.
    /// </summary>
    private void OnGetModelStructureOnlyLastModelVersionOperationCompleted(object arg) {
        if ((this.GetModelStructureOnlyLastModelVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetModelStructureOnlyLastModelVersionCompleted(this, new GetModelStructureOnlyLastModelVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Keyed by currentLoadedFileId rather than a model or project id. The value is sent verbatim
    /// as the third element of the request.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetLastModelVersion", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetLastModelVersion(string sessionId, string host, string currentLoadedFileId) {
        // Invoke blocks the calling thread until the server answers or the request fails.
        object[] results = this.Invoke("GetLastModelVersion", new object[] {
                    sessionId,
                    host,
                    currentLoadedFileId});
        // The DataTable comes back as decoded by the serializer, and no row or column checks
        // happen on this side.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetLastModelVersionAsync(string sessionId, string host, string currentLoadedFileId) {
        this.GetLastModelVersionAsync(sessionId, host, currentLoadedFileId, null);
    }
    
    /// <summary>
    /// Returns immediately. The result and any error arrive through GetLastModelVersionCompleted.
    /// </summary>
    public void GetLastModelVersionAsync(string sessionId, string host, string currentLoadedFileId, object userState) {
        // Lazy one-time creation keeps a single delegate per operation for the life of this
        // client.
        if ((this.GetLastModelVersionOperationCompleted == null)) {
            this.GetLastModelVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastModelVersionOperationCompleted);
        }
        // Passes the same operation name used by the blocking method, which is what lets
        // InvokeAsync find the attributed metadata.
        this.InvokeAsync("GetLastModelVersion", new object[] {
                    sessionId,
                    host,
                    currentLoadedFileId}, this.GetLastModelVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the generic completion arguments in GetLastModelVersionCompletedEventArgs before
    /// raising the event.
    /// </summary>
    private void OnGetLastModelVersionOperationCompleted(object arg) {
        if ((this.GetLastModelVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetLastModelVersionCompleted(this, new GetLastModelVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes the same three string parameters as GetModelsByModelId and GetModelByModelId. Only the
    /// operation name and return type tell them apart, so a wrong operation string here would still
    /// compile.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetSingleModel", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetSingleModel(string sessionId, string host, string modelId) {
        // Sends sessionId, host and modelId in that order.
        object[] results = this.Invoke("GetSingleModel", new object[] {
                    sessionId,
                    host,
                    modelId});
        // Element 0 is cast to DataTable; a null element gives a null table.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetSingleModelAsync(string sessionId, string host, string modelId) {
        this.GetSingleModelAsync(sessionId, host, modelId, null);
    }
    
    /// <summary>
    /// The DataTable result reaches subscribers of GetSingleModelCompleted.
    /// </summary>
    public void GetSingleModelAsync(string sessionId, string host, string modelId, object userState) {
        // Created only on the first asynchronous call.
        if ((this.GetSingleModelOperationCompleted == null)) {
            this.GetSingleModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleModelOperationCompleted);
        }
        // Same operation name and argument order as the blocking GetSingleModel.
        this.InvokeAsync("GetSingleModel", new object[] {
                    sessionId,
                    host,
                    modelId}, this.GetSingleModelOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetSingleModelCompleted with the raw Results, error flag and caller token.
    /// </summary>
    private void OnGetSingleModelOperationCompleted(object arg) {
        if ((this.GetSingleModelCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetSingleModelCompleted(this, new GetSingleModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Has the same three parameters as GetSingleModel but names a different remote operation, so
    /// the operation string decides which server method runs.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetModelsByModelId", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetModelsByModelId(string sessionId, string host, string modelId) {
        // The operation string must match this method's own name for Invoke to find its SOAP
        // metadata.
        object[] results = this.Invoke("GetModelsByModelId", new object[] {
                    sessionId,
                    host,
                    modelId});
        // Returns element 0 as a DataTable, or null when the element is null.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetModelsByModelIdAsync(string sessionId, string host, string modelId) {
        this.GetModelsByModelIdAsync(sessionId, host, modelId, null);
    }
    
    /// <summary>
    /// Delivers the DataTable result through GetModelsByModelIdCompleted.
    /// </summary>
    public void GetModelsByModelIdAsync(string sessionId, string host, string modelId, object userState) {
        // One delegate per operation, created on first use.
        if ((this.GetModelsByModelIdOperationCompleted == null)) {
            this.GetModelsByModelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelsByModelIdOperationCompleted);
        }
        // Sends the same three-element array as the blocking form.
        this.InvokeAsync("GetModelsByModelId", new object[] {
                    sessionId,
                    host,
                    modelId}, this.GetModelsByModelIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// Builds GetModelsByModelIdCompletedEventArgs from the base class arguments.
    /// </summary>
    private void OnGetModelsByModelIdOperationCompleted(object arg) {
        if ((this.GetModelsByModelIdCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetModelsByModelIdCompleted(this, new GetModelsByModelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Unlike its DataTable-returning siblings, this operation returns a ServerModel object, which
    /// the XML serializer builds from the response.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetModelByModelId", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ServerModel GetModelByModelId(string sessionId, string host, string modelId) {
        // Sends sessionId, host and modelId.
        object[] results = this.Invoke("GetModelByModelId", new object[] {
                    sessionId,
                    host,
                    modelId});
        // Element 0 must be a ServerModel or null; any other type makes the cast throw.
        return ((ServerModel)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetModelByModelIdAsync(string sessionId, string host, string modelId) {
        this.GetModelByModelIdAsync(sessionId, host, modelId, null);
    }
    
    /// <summary>
    /// The ServerModel result arrives through GetModelByModelIdCompleted.
    /// </summary>
    public void GetModelByModelIdAsync(string sessionId, string host, string modelId, object userState) {
        // Created once and reused afterwards.
        if ((this.GetModelByModelIdOperationCompleted == null)) {
            this.GetModelByModelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelByModelIdOperationCompleted);
        }
        // Reuses the operation name, so the ServerModel return type from the attributed method
        // also governs how the asynchronous response is decoded.
        this.InvokeAsync("GetModelByModelId", new object[] {
                    sessionId,
                    host,
                    modelId}, this.GetModelByModelIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetModelByModelIdCompleted with the raw result array.
    /// </summary>
    private void OnGetModelByModelIdOperationCompleted(object arg) {
        if ((this.GetModelByModelIdCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetModelByModelIdCompleted(this, new GetModelByModelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes the same three arguments as the single-model lookups, but names the
    /// GetMergedModelLessDetails operation.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetMergedModelLessDetails", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetMergedModelLessDetails(string sessionId, string host, string modelId) {
        // Sends sessionId, host and modelId in that order.
        object[] results = this.Invoke("GetMergedModelLessDetails", new object[] {
                    sessionId,
                    host,
                    modelId});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetMergedModelLessDetailsAsync(string sessionId, string host, string modelId) {
        this.GetMergedModelLessDetailsAsync(sessionId, host, modelId, null);
    }
    
    /// <summary>
    /// Delivers the DataTable result through GetMergedModelLessDetailsCompleted.
    /// </summary>
    public void GetMergedModelLessDetailsAsync(string sessionId, string host, string modelId, object userState) {
        // One delegate is created on first use.
        if ((this.GetMergedModelLessDetailsOperationCompleted == null)) {
            this.GetMergedModelLessDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMergedModelLessDetailsOperationCompleted);
        }
        // Same operation name and argument order as the blocking form.
        this.InvokeAsync("GetMergedModelLessDetails", new object[] {
                    sessionId,
                    host,
                    modelId}, this.GetMergedModelLessDetailsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the generic completion arguments into GetMergedModelLessDetailsCompletedEventArgs.
    /// </summary>
    private void OnGetMergedModelLessDetailsOperationCompleted(object arg) {
        if ((this.GetMergedModelLessDetailsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetMergedModelLessDetailsCompleted(this, new GetMergedModelLessDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// projectId comes before modelName. Both are strings, so swapping them would compile but send
    /// the values to the wrong elements.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetModelsByModelName", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetModelsByModelName(string sessionId, string host, string projectId, string modelName) {
        // Four elements are sent: session, host, project, then the model name exactly as given.
        object[] results = this.Invoke("GetModelsByModelName", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelName});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetModelsByModelNameAsync(string sessionId, string host, string projectId, string modelName) {
        this.GetModelsByModelNameAsync(sessionId, host, projectId, modelName, null);
    }
    
    /// <summary>
    /// The DataTable result arrives through GetModelsByModelNameCompleted.
    /// </summary>
    public void GetModelsByModelNameAsync(string sessionId, string host, string projectId, string modelName, object userState) {
        // Created on first use only.
        if ((this.GetModelsByModelNameOperationCompleted == null)) {
            this.GetModelsByModelNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelsByModelNameOperationCompleted);
        }
        // Keeps projectId before modelName, matching the blocking method's parameter order.
        this.InvokeAsync("GetModelsByModelName", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelName}, this.GetModelsByModelNameOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetModelsByModelNameCompleted when a handler is attached.
    /// </summary>
    private void OnGetModelsByModelNameOperationCompleted(object arg) {
        if ((this.GetModelsByModelNameCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetModelsByModelNameCompleted(this, new GetModelsByModelNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Here folderId comes before projectId, the reverse of operations such as GetAllFileVersions
    /// that take projectId third. Callers must follow this signature and not the pattern of the
    /// other operations.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetAllVersionModelOrFolderUnderFolder", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetAllVersionModelOrFolderUnderFolder(string sessionId, string host, string folderId, string projectId) {
        // The array keeps folderId third and projectId fourth, because element order maps to
        // parameter order.
        object[] results = this.Invoke("GetAllVersionModelOrFolderUnderFolder", new object[] {
                    sessionId,
                    host,
                    folderId,
                    projectId});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetAllVersionModelOrFolderUnderFolderAsync(string sessionId, string host, string folderId, string projectId) {
        this.GetAllVersionModelOrFolderUnderFolderAsync(sessionId, host, folderId, projectId, null);
    }
    
    /// <summary>
    /// Delivers the DataTable result through GetAllVersionModelOrFolderUnderFolderCompleted.
    /// </summary>
    public void GetAllVersionModelOrFolderUnderFolderAsync(string sessionId, string host, string folderId, string projectId, object userState) {
        // One delegate is created on the first call.
        if ((this.GetAllVersionModelOrFolderUnderFolderOperationCompleted == null)) {
            this.GetAllVersionModelOrFolderUnderFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVersionModelOrFolderUnderFolderOperationCompleted);
        }
        // Same folderId-then-projectId order as the blocking form.
        this.InvokeAsync("GetAllVersionModelOrFolderUnderFolder", new object[] {
                    sessionId,
                    host,
                    folderId,
                    projectId}, this.GetAllVersionModelOrFolderUnderFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the generic completion arguments in
    /// GetAllVersionModelOrFolderUnderFolderCompletedEventArgs.
    /// </summary>
    private void OnGetAllVersionModelOrFolderUnderFolderOperationCompleted(object arg) {
        if ((this.GetAllVersionModelOrFolderUnderFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAllVersionModelOrFolderUnderFolderCompleted(this, new GetAllVersionModelOrFolderUnderFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Like the operation above, this one takes folderId before projectId.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetAllFoldersUnderFolder", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetAllFoldersUnderFolder(string sessionId, string host, string folderId, string projectId) {
        // Sends sessionId, host, folderId and projectId in that order.
        object[] results = this.Invoke("GetAllFoldersUnderFolder", new object[] {
                    sessionId,
                    host,
                    folderId,
                    projectId});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetAllFoldersUnderFolderAsync(string sessionId, string host, string folderId, string projectId) {
        this.GetAllFoldersUnderFolderAsync(sessionId, host, folderId, projectId, null);
    }
    
    /// <summary>
    /// The DataTable result reaches subscribers of GetAllFoldersUnderFolderCompleted.
    /// </summary>
    public void GetAllFoldersUnderFolderAsync(string sessionId, string host, string folderId, string projectId, object userState) {
        // Created on first use and then reused.
        if ((this.GetAllFoldersUnderFolderOperationCompleted == null)) {
            this.GetAllFoldersUnderFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllFoldersUnderFolderOperationCompleted);
        }
        // Sends the same four-element array as the blocking form.
        this.InvokeAsync("GetAllFoldersUnderFolder", new object[] {
                    sessionId,
                    host,
                    folderId,
                    projectId}, this.GetAllFoldersUnderFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetAllFoldersUnderFolderCompleted with the raw result array.
    /// </summary>
    private void OnGetAllFoldersUnderFolderOperationCompleted(object arg) {
        if ((this.GetAllFoldersUnderFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAllFoldersUnderFolderCompleted(this, new GetAllFoldersUnderFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The Boolean isMergedModel is sent as the third element, between host and projectId. The
    /// server answers with a single string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetRootFolderId", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetRootFolderId(string sessionId, string host, bool isMergedModel, string projectId) {
        // isMergedModel is boxed into the object array and serialized as a Boolean element.
        object[] results = this.Invoke("GetRootFolderId", new object[] {
                    sessionId,
                    host,
                    isMergedModel,
                    projectId});
        // A null element 0 gives a null string; any non-string value makes the cast throw.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetRootFolderIdAsync(string sessionId, string host, bool isMergedModel, string projectId) {
        this.GetRootFolderIdAsync(sessionId, host, isMergedModel, projectId, null);
    }
    
    /// <summary>
    /// The string result arrives through GetRootFolderIdCompleted.
    /// </summary>
    public void GetRootFolderIdAsync(string sessionId, string host, bool isMergedModel, string projectId, object userState) {
        // Created only once.
        if ((this.GetRootFolderIdOperationCompleted == null)) {
            this.GetRootFolderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRootFolderIdOperationCompleted);
        }
        // Keeps the Boolean in third place, as in the blocking method.
        this.InvokeAsync("GetRootFolderId", new object[] {
                    sessionId,
                    host,
                    isMergedModel,
                    projectId}, this.GetRootFolderIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the generic completion arguments in GetRootFolderIdCompletedEventArgs.
    /// </summary>
    private void OnGetRootFolderIdOperationCompleted(object arg) {
        if ((this.GetRootFolderIdCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetRootFolderIdCompleted(this, new GetRootFolderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The lower-case modelid parameter name is kept on purpose. With no XmlElement override, each
    /// parameter name becomes its element name in the wrapped request, so renaming the parameter
    /// changes what the server receives.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetAllFileVersions", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetAllFileVersions(string sessionId, string host, string projectId, string modelid) {
        // Sends sessionId, host, projectId and modelid.
        object[] results = this.Invoke("GetAllFileVersions", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelid});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetAllFileVersionsAsync(string sessionId, string host, string projectId, string modelid) {
        this.GetAllFileVersionsAsync(sessionId, host, projectId, modelid, null);
    }
    
    /// <summary>
    /// Delivers the DataTable result through GetAllFileVersionsCompleted.
    /// </summary>
    public void GetAllFileVersionsAsync(string sessionId, string host, string projectId, string modelid, object userState) {
        // Created on first use.
        if ((this.GetAllFileVersionsOperationCompleted == null)) {
            this.GetAllFileVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllFileVersionsOperationCompleted);
        }
        // Sends the same four-element array as the blocking form.
        this.InvokeAsync("GetAllFileVersions", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelid}, this.GetAllFileVersionsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetAllFileVersionsCompleted when a handler is attached.
    /// </summary>
    private void OnGetAllFileVersionsOperationCompleted(object arg) {
        if ((this.GetAllFileVersionsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetAllFileVersionsCompleted(this, new GetAllFileVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The int parameter is sent without any range check on this side, so zero or negative values
    /// reach the server as they are.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetNFileVersions", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetNFileVersions(string sessionId, string host, string projectId, string modelId, int n) {
        // With projectId "p", modelId "m" and 3, the array is {sessionId, host, "p", "m", 3}, and
        // the 3 is boxed as an int and serialized as an integer element.
        object[] results = this.Invoke("GetNFileVersions", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelId,
                    n});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetNFileVersionsAsync(string sessionId, string host, string projectId, string modelId, int n) {
        this.GetNFileVersionsAsync(sessionId, host, projectId, modelId, n, null);
    }
    
    /// <summary>
    /// The DataTable result arrives through GetNFileVersionsCompleted.
    /// </summary>
    public void GetNFileVersionsAsync(string sessionId, string host, string projectId, string modelId, int n, object userState) {
        // Created on the first asynchronous call only.
        if ((this.GetNFileVersionsOperationCompleted == null)) {
            this.GetNFileVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNFileVersionsOperationCompleted);
        }
        // Passes the same five values in the same order as the blocking form.
        this.InvokeAsync("GetNFileVersions", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelId,
                    n}, this.GetNFileVersionsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Converts the generic completion arguments into GetNFileVersionsCompletedEventArgs.
    /// </summary>
    private void OnGetNFileVersionsOperationCompleted(object arg) {
        if ((this.GetNFileVersionsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetNFileVersionsCompleted(this, new GetNFileVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Keyed by projectId alone, after the usual sessionId and host.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/GetFolderStructure", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataTable GetFolderStructure(string sessionId, string host, string projectId) {
        // Sends three elements.
        object[] results = this.Invoke("GetFolderStructure", new object[] {
                    sessionId,
                    host,
                    projectId});
        // Returns element 0 as a DataTable.
        return ((System.Data.DataTable)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void GetFolderStructureAsync(string sessionId, string host, string projectId) {
        this.GetFolderStructureAsync(sessionId, host, projectId, null);
    }
    
    /// <summary>
    /// The DataTable result arrives through GetFolderStructureCompleted.
    /// </summary>
    public void GetFolderStructureAsync(string sessionId, string host, string projectId, object userState) {
        // Created once and reused.
        if ((this.GetFolderStructureOperationCompleted == null)) {
            this.GetFolderStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderStructureOperationCompleted);
        }
        // Same operation name and order as the blocking form.
        this.InvokeAsync("GetFolderStructure", new object[] {
                    sessionId,
                    host,
                    projectId}, this.GetFolderStructureOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetFolderStructureCompleted with the raw result array.
    /// </summary>
    private void OnGetFolderStructureOperationCompleted(object arg) {
        if ((this.GetFolderStructureCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetFolderStructureCompleted(this, new GetFolderStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes six string arguments, and the server replies with one string. parentFolderId comes
    /// before folderName, and projectName is last.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/AddFolder", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string AddFolder(string sessionId, string host, string projectId, string parentFolderId, string folderName, string projectName) {
        // All six values are sent as given, with no checks on this side for empty or duplicate
        // folder names.
        object[] results = this.Invoke("AddFolder", new object[] {
                    sessionId,
                    host,
                    projectId,
                    parentFolderId,
                    folderName,
                    projectName});
        // A null element gives a null string.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void AddFolderAsync(string sessionId, string host, string projectId, string parentFolderId, string folderName, string projectName) {
        this.AddFolderAsync(sessionId, host, projectId, parentFolderId, folderName, projectName, null);
    }
    
    /// <summary>
    /// The string result arrives through AddFolderCompleted, so the caller cannot see it until that
    /// event fires.
    /// </summary>
    public void AddFolderAsync(string sessionId, string host, string projectId, string parentFolderId, string folderName, string projectName, object userState) {
        // Created on the first asynchronous add only.
        if ((this.AddFolderOperationCompleted == null)) {
            this.AddFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFolderOperationCompleted);
        }
        // Keeps the six-value order of the blocking AddFolder.
        this.InvokeAsync("AddFolder", new object[] {
                    sessionId,
                    host,
                    projectId,
                    parentFolderId,
                    folderName,
                    projectName}, this.AddFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Wraps the generic completion arguments in AddFolderCompletedEventArgs before raising the
    /// event.
    /// </summary>
    private void OnAddFolderOperationCompleted(object arg) {
        if ((this.AddFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AddFolderCompleted(this, new AddFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

/// <summary>
/// Has the same six-string shape as AddFolder, with folderId in the parent's place and
/// newFolderName in the name's place, but the server replies with a Boolean.
/// </summary>
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/RenameFolder", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool RenameFolder(string sessionId, string host, string projectId, string folderId, string newFolderName, string projectName) {
        // Sends session, host, project, folder, new name and project name, in that order.
        object[] results = this.Invoke("RenameFolder", new object[] {
                    sessionId,
                    host,
                    projectId,
                    folderId,
                    newFolderName,
                    projectName});
        // Element 0 must be a boxed bool for the unboxing cast to succeed.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Forwards with a null userState.
    /// </summary>
    public void RenameFolderAsync(string sessionId, string host, string projectId, string folderId, string newFolderName, string projectName) {
        this.RenameFolderAsync(sessionId, host, projectId, folderId, newFolderName, projectName, null);
    }
    
    /// <summary>
    /// The Boolean outcome arrives through RenameFolderCompleted.
    /// </summary>
    public void RenameFolderAsync(string sessionId, string host, string projectId, string folderId, string newFolderName, string projectName, object userState) {
        // Created once per client.
        if ((this.RenameFolderOperationCompleted == null)) {
            this.RenameFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameFolderOperationCompleted);
        }
        // Keeps the same argument order as the blocking RenameFolder.
        this.InvokeAsync("RenameFolder", new object[] {
                    sessionId,
                    host,
                    projectId,
                    folderId,
                    newFolderName,
                    projectName}, this.RenameFolderOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises RenameFolderCompleted when a handler is attached.
    /// </summary>
    private void OnRenameFolderOperationCompleted(object arg) {
        if ((this.RenameFolderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.RenameFolderCompleted(this, new RenameFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Declared void, so the caller gets no value back. Returning normally means only that Invoke
    /// raised no fault.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soapservice.example/RenameMergedModel", RequestNamespace="http://soapservice.example", ResponseNamespace="http://soapservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void RenameMergedModel(string sessionId, string host, string projectId, string modelId, string newName, string oldName) {
        // Both newName and oldName are sent, with newName first, so their order in the array must
        // match the parameter list. The array Invoke returns is discarded.
        this.Invoke("RenameMergedModel", new object[] {
                    sessionId,
                    host,
                    projectId,
                    modelId,
                    newName,
                    oldName});
    }
    
    /// <summary>
    /// Forwards every argument unchanged and adds a null userState.
    /// </summary>
    public void RenameMergedModelAsync(string sessionId, string host, string projectId, string modelId, string newName, string oldName) {
        this.RenameMergedModelAsync(sessionId, host, projectId, modelId, newName, oldName, null);
    }
}
}
