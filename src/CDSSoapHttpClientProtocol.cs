/*
 * A base for SOAP client proxies that wraps the synchronous, Begin/End and event-based calls of
 * SoapHttpClientProtocol so that a failed call can be tried again once. When a wrapped call throws
 * a WebException carrying an HTTP response with status 400 or higher, the subclass's Refresh runs
 * and the same call is made a second time, with no catch around it. The NoException variants pass
 * straight through with no retry. A static flag sends every call to static test delegates instead
 * of the network. BeginInvoke records each call so that EndInvoke can send it again synchronously.
 */
namespace SyteLio {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CDSSoapBinding", Namespace="urn:cds")]
    public abstract class CDSSoapHttpClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Static, so one setting covers every instance and subclass in the process. While true,
        /// each call goes to the matching UT handler delegate instead of the base class.
        /// </summary>
        private static bool UnitTestingEnabled = false;
        
        /// <remarks/>
        internal delegate System.IAsyncResult UTBeginInvoke(System.AsyncCallback callback);
        
        /// <remarks/>
        internal delegate object[] UTEndInvoke();
        
        /// <remarks/>
        internal delegate object[] UTInvoke(string url, string methodName);
        
        /// <remarks/>
        internal delegate void UTInvokeAsync(System.Threading.SendOrPostCallback callback);
        
        /// <remarks/>
        internal static CDSSoapHttpClientProtocol.UTInvoke UTInvokeHandler;
        
        /// <remarks/>
        internal static CDSSoapHttpClientProtocol.UTBeginInvoke UTBeginInvokeHandler;
        
        /// <remarks/>
        internal static CDSSoapHttpClientProtocol.UTEndInvoke UTEndInvokeHandler;
        
        /// <remarks/>
        internal static CDSSoapHttpClientProtocol.UTInvokeAsync UTInvokeAsyncHandler;
        
        /// <summary>
        /// The method name and parameters of each call that BeginInvoke started, so that EndInvoke
        /// can send it again; an entry goes when its IAsyncResult is collected.
        /// </summary>
        private System.Runtime.CompilerServices.ConditionalWeakTable<System.IAsyncResult, System.Tuple<string, object[]>> begunCalls = new System.Runtime.CompilerServices.ConditionalWeakTable<System.IAsyncResult, System.Tuple<string, object[]>>();
        
        /// <remarks/>
        internal CDSSoapHttpClientProtocol() {
        }


        /// <summary>
        /// There is no retry and nothing is recorded in begunCalls. In test mode the handler only
        /// gets the callback; the method name, parameters and state are ignored.
        /// </summary>
        protected System.IAsyncResult NoExceptionBeginInvoke(string methodName, object[] parameters, System.AsyncCallback callback, object asyncState) {
            if (UnitTestingEnabled) {
                return UTBeginInvokeHandler(callback);
            }
            else {
                return base.BeginInvoke(methodName, parameters, callback, asyncState);
            }
        }

        /// <summary>
        /// Called between a failed first attempt and its retry, in every retrying wrapper.
        /// </summary>
        protected abstract void Refresh();

        /// <summary>
        /// The catch only covers exceptions thrown while the call is being started. Failures that
        /// arrive with the answer surface later, in EndInvoke.
        /// </summary>
        protected System.IAsyncResult BeginInvoke(string methodName, object[] parameters, System.AsyncCallback callback, object asyncState) {
            try {
                if (UnitTestingEnabled) {
                    return UTBeginInvokeHandler(callback);
                }
                else {
                    return Begun(base.BeginInvoke(methodName, parameters, callback, asyncState), methodName, parameters);
                }
            }
            catch(System.Net.WebException e) {
                // A WebException with no response, such as a timeout or a refused connection, is
                // rethrown as it is, and the bare throw keeps its stack trace.
                if ((e == null) || (e.Response == null)) throw;
                System.Net.HttpWebResponse r = e.Response as System.Net.HttpWebResponse;
                // Codes from 400 upward, such as 401 or 500, lead to Refresh and one more attempt.
                // A 3xx status, or a response that is not an HttpWebResponse (so the cast gives
                // null), is rethrown.
                if (((r != null) && (r.StatusCode >= System.Net.HttpStatusCode.BadRequest))) {
                    Refresh();
                    if (UnitTestingEnabled) {
                        return UTBeginInvokeHandler(callback);
                    }
                    else {
                        // The second attempt is outside the try, so its failure reaches the
                        // caller. Its IAsyncResult is recorded too, so EndInvoke can resend it as
                        // well.
                        return Begun(base.BeginInvoke(methodName, parameters, callback, asyncState), methodName, parameters);
                    }
                }
                else  {
                    throw;
                }
            }
        }

        /// <summary>
        /// Ties the name and parameters to the IAsyncResult the caller will hand to EndInvoke, and
        /// returns that same result unchanged.
        /// </summary>
        private System.IAsyncResult Begun(System.IAsyncResult asyncResult, string methodName, object[] parameters) {
            begunCalls.Add(asyncResult, System.Tuple.Create(methodName, parameters));
            return asyncResult;
        }

        /// <summary>
        /// No retry. In test mode the handler's array is returned and asyncResult is ignored.
        /// </summary>
        protected object[] NoExceptionEndInvoke(System.IAsyncResult asyncResult) {
            if (UnitTestingEnabled) {
                return UTEndInvokeHandler();
            }
            else {
                return base.EndInvoke(asyncResult);
            }
        }
        
        /// <summary>
        /// A failed call is retried with a blocking base.Invoke rather than a new Begin/End pair.
        /// EndInvoke therefore waits for the second answer and returns that call's results in the
        /// same object[] form.
        /// </summary>
        protected object[] EndInvoke(System.IAsyncResult asyncResult) {
            try {
                if (UnitTestingEnabled) {
                    return UTEndInvokeHandler();
                }
                else {
                    return base.EndInvoke(asyncResult);
                }
            }
            catch(System.Net.WebException e) {
                if ((e == null) || (e.Response == null)) throw;
                System.Net.HttpWebResponse r = e.Response as System.Net.HttpWebResponse;
                if (((r != null) && (r.StatusCode >= System.Net.HttpStatusCode.BadRequest))) {
                    // The first attempt is over, so the retry below sends the call that BeginInvoke
                    // started again, and waits for its answer.
                    r.Close();
                    Refresh();
                    if (UnitTestingEnabled) {
                        return UTEndInvokeHandler();
                    }
                    else {
                        System.Tuple<string, object[]> call;
                        // Looks up the method name and parameters that Begun stored for this
                        // asyncResult.
                        begunCalls.TryGetValue(asyncResult, out call);
                        return base.Invoke(call.Item1, call.Item2);
                    }
                }
                else  {
                    throw;
                }
            }
        }

        /// <summary>
        /// In test mode the handler gets the current Url and the method name, but not the
        /// parameters.
        /// </summary>
        protected object[] NoExceptionInvoke(string methodName, object[] parameters) {
            if (UnitTestingEnabled) {
                return UTInvokeHandler(this.Url, methodName);
            }
            else {
                return base.Invoke(methodName, parameters);
            }
        }

        /// <summary>
        /// Same retry rule as BeginInvoke: only a response of 400 or higher triggers one more
        /// attempt, and the second attempt's exceptions reach the caller.
        /// </summary>
        protected object[] Invoke(string methodName, object[] parameters) {
            try {
                if (UnitTestingEnabled) {
                    return UTInvokeHandler(this.Url, methodName);
                }
                else {
                    return base.Invoke(methodName, parameters);
                }
            }
            catch(System.Net.WebException e) {
                if ((e == null) || (e.Response == null)) throw;
                System.Net.HttpWebResponse r = e.Response as System.Net.HttpWebResponse;
                if (((r != null) && (r.StatusCode >= System.Net.HttpStatusCode.BadRequest))) {
                    // Refresh runs before the second Invoke, so that attempt uses the current Url
                    // and state. The failed response is closed first, to free its connection.
                    r.Close();
                    Refresh();
                    if (UnitTestingEnabled) {
                        return UTInvokeHandler(this.Url, methodName);
                    }
                    else {
                        return base.Invoke(methodName, parameters);
                    }
                }
                else  {
                    throw;
                }
            }
        }

        /// <summary>
        /// Event-based call with no user state, passing null to the base. No retry is attempted.
        /// </summary>
        protected void NoExceptionInvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback) {
            if (UnitTestingEnabled) {
                UTInvokeAsyncHandler(callback);
            }
            else {
                base.InvokeAsync(methodName, parameters, callback, null);
            }
        }

        /// <summary>
        /// The catch only covers exceptions thrown while starting the call; results and errors that
        /// come later go to the callback. The retry uses the same null user state.
        /// </summary>
        protected void InvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback) {
            try {
                if (UnitTestingEnabled) {
                    UTInvokeAsyncHandler(callback);
                }
                else {
                    base.InvokeAsync(methodName, parameters, callback, null);
                }
            }
            catch(System.Net.WebException e) {
                if ((e == null) || (e.Response == null)) throw;
                System.Net.HttpWebResponse r = e.Response as System.Net.HttpWebResponse;
                if (((r != null) && (r.StatusCode >= System.Net.HttpStatusCode.BadRequest))) {
                    // The retry starts right after Refresh, with the same name, parameters and
                    // callback.
                    Refresh();
                    if (UnitTestingEnabled) {
                        UTInvokeAsyncHandler(callback);
                    }
                    else {
                        base.InvokeAsync(methodName, parameters, callback, null);
                    }
                }
                else  {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same as the overload above, but userState goes to the base so the completion event can
        /// tell concurrent calls apart. In test mode it is not passed on.
        /// </summary>
        protected void NoExceptionInvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback, object userState) {
            if (UnitTestingEnabled) {
                UTInvokeAsyncHandler(callback);
            }
            else {
                base.InvokeAsync(methodName, parameters, callback, userState);
            }
        }

        /// <summary>
        /// Retry works as in the three-argument InvokeAsync. The same userState goes to both
        /// attempts, so the caller's completion handler sees one state for the retried call.
        /// </summary>
        protected void InvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback, object userState) {
            try {
                if (UnitTestingEnabled) {
                    UTInvokeAsyncHandler(callback);
                }
                else {
                    base.InvokeAsync(methodName, parameters, callback, userState);
                }
            }
            catch(System.Net.WebException e) {
                if ((e == null) || (e.Response == null)) throw;
                System.Net.HttpWebResponse r = e.Response as System.Net.HttpWebResponse;
                if (((r != null) && (r.StatusCode >= System.Net.HttpStatusCode.BadRequest))) {
                    Refresh();
                    if (UnitTestingEnabled) {
                        UTInvokeAsyncHandler(callback);
                    }
                    else {
                        base.InvokeAsync(methodName, parameters, callback, userState);
                    }
                }
                else  {
                    throw;
                }
            }
        }

        /// <remarks/>
        internal static void EnableUnitTesting() {
            // The handlers are called directly with no null check, so each one a test uses must be
            // assigned before this is called.
            UnitTestingEnabled = true;
        }
        
        /// <remarks/>
        internal  static void DisableUnitTesting() {
            // Calls go back to the network path. The handlers stay assigned but are no longer
            // used.
            UnitTestingEnabled = false;
        }
    }
}
