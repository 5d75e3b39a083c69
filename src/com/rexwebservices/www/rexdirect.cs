#pragma warning disable 1591

namespace welleria.com.rexwebservices.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="rexdirectSoap", Namespace="http://www.wxfeedhub.example/")]
    public class rexdirect : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getREXDIRECTCurrentBuildOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTELRETIATextureDirectUpdatedTexturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXTEXTUREDIRECTUpdatedTexturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXTEXTUREDIRECTSharedTextureThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXTEXTUREDIRECTSharedTextureThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXWXArchitectFlightPlanHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXWXArchitectFlightPlanWaypointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXWXArchitectThemeHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXWXArchitectThemeDetailDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectSharedThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectThemeHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectThemeDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectFlightPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectFlightPlanWaypointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setREXWXArchitectRateSharedTextureThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectSharedThemeNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectRealTimeTempDewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXArchitectRealTimeSurfaceTempDewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectCurrentActiveMetarByIcaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectWorldMetarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectRealWorldMetarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectRealWorldMetarDistantOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectPseudoWorldMetarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectClosestWeatherStationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectClosestWeatherStationWeatherOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectNearByWeatherOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectWeatherPseudoStationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectWeatherSpecificWeatherOperationCompleted;
        
        private System.Threading.SendOrPostCallback getREXWXDirectWeatherSpecificWeatherDistantOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public rexdirect() {
            this.Url = global::welleria.Properties.Settings.Default.welleria_com_rexwebservices_www_rexdirect;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getREXDIRECTCurrentBuildCompletedEventHandler getREXDIRECTCurrentBuildCompleted;
        
        public event getTELRETIATextureDirectUpdatedTexturesCompletedEventHandler getTELRETIATextureDirectUpdatedTexturesCompleted;
        
        public event getREXTEXTUREDIRECTUpdatedTexturesCompletedEventHandler getREXTEXTUREDIRECTUpdatedTexturesCompleted;
        
        public event setREXTEXTUREDIRECTSharedTextureThemeCompletedEventHandler setREXTEXTUREDIRECTSharedTextureThemeCompleted;
        
        public event setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventHandler setREXTEXTUREDIRECTRateSharedTextureThemeCompleted;
        
        public event getREXTEXTUREDIRECTSharedTextureThemeCompletedEventHandler getREXTEXTUREDIRECTSharedTextureThemeCompleted;
        
        public event getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventHandler getREXTEXTUREDIRECTSharedTextureThemeDetailsCompleted;
        
        public event getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventHandler getREXTEXTUREDIRECTSharedThemeNotificationCompleted;
        
        public event setREXWXArchitectFlightPlanHeaderCompletedEventHandler setREXWXArchitectFlightPlanHeaderCompleted;
        
        public event setREXWXArchitectFlightPlanWaypointsCompletedEventHandler setREXWXArchitectFlightPlanWaypointsCompleted;
        
        public event setREXWXArchitectThemeHeaderCompletedEventHandler setREXWXArchitectThemeHeaderCompleted;
        
        public event setREXWXArchitectThemeDetailDataSetCompletedEventHandler setREXWXArchitectThemeDetailDataSetCompleted;
        
        public event getREXWXArchitectSharedThemeCompletedEventHandler getREXWXArchitectSharedThemeCompleted;
        
        public event getREXWXArchitectThemeHeaderCompletedEventHandler getREXWXArchitectThemeHeaderCompleted;
        
        public event getREXWXArchitectThemeDetailCompletedEventHandler getREXWXArchitectThemeDetailCompleted;
        
        public event getREXWXArchitectFlightPlanCompletedEventHandler getREXWXArchitectFlightPlanCompleted;
        
        public event getREXWXArchitectFlightPlanWaypointsCompletedEventHandler getREXWXArchitectFlightPlanWaypointsCompleted;
        
        public event setREXWXArchitectRateSharedTextureThemeCompletedEventHandler setREXWXArchitectRateSharedTextureThemeCompleted;
        
        public event getREXWXArchitectSharedThemeNotificationCompletedEventHandler getREXWXArchitectSharedThemeNotificationCompleted;
        
        public event getREXWXArchitectRealTimeTempDewCompletedEventHandler getREXWXArchitectRealTimeTempDewCompleted;
        
        public event getREXWXArchitectRealTimeSurfaceTempDewCompletedEventHandler getREXWXArchitectRealTimeSurfaceTempDewCompleted;
        
        public event getREXWXDirectCurrentActiveMetarByIcaoCompletedEventHandler getREXWXDirectCurrentActiveMetarByIcaoCompleted;
        
        public event getREXWXDirectWorldMetarCompletedEventHandler getREXWXDirectWorldMetarCompleted;
        
        public event getREXWXDirectRealWorldMetarCompletedEventHandler getREXWXDirectRealWorldMetarCompleted;
        
        public event getREXWXDirectRealWorldMetarDistantCompletedEventHandler getREXWXDirectRealWorldMetarDistantCompleted;
        
        public event getREXWXDirectPseudoWorldMetarCompletedEventHandler getREXWXDirectPseudoWorldMetarCompleted;
        
        public event getREXWXDirectClosestWeatherStationCompletedEventHandler getREXWXDirectClosestWeatherStationCompleted;
        
        public event getREXWXDirectClosestWeatherStationWeatherCompletedEventHandler getREXWXDirectClosestWeatherStationWeatherCompleted;
        
        public event getREXWXDirectNearByWeatherCompletedEventHandler getREXWXDirectNearByWeatherCompleted;
        
        public event getREXWXDirectWeatherPseudoStationListCompletedEventHandler getREXWXDirectWeatherPseudoStationListCompleted;
        
        public event getREXWXDirectWeatherSpecificWeatherCompletedEventHandler getREXWXDirectWeatherSpecificWeatherCompleted;
        
        public event getREXWXDirectWeatherSpecificWeatherDistantCompletedEventHandler getREXWXDirectWeatherSpecificWeatherDistantCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXDIRECTCurrentBuild", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXDIRECTCurrentBuild(string strCurrentBuild, string strProdID) {
            object[] results = this.Invoke("getREXDIRECTCurrentBuild", new object[] {
                        strCurrentBuild,
                        strProdID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXDIRECTCurrentBuildAsync(string strCurrentBuild, string strProdID) {
            this.getREXDIRECTCurrentBuildAsync(strCurrentBuild, strProdID, null);
        }
        
        public void getREXDIRECTCurrentBuildAsync(string strCurrentBuild, string strProdID, object userState) {
            if ((this.getREXDIRECTCurrentBuildOperationCompleted == null)) {
                this.getREXDIRECTCurrentBuildOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXDIRECTCurrentBuildOperationCompleted);
            }
            this.InvokeAsync("getREXDIRECTCurrentBuild", new object[] {
                        strCurrentBuild,
                        strProdID}, this.getREXDIRECTCurrentBuildOperationCompleted, userState);
        }
        
        private void OngetREXDIRECTCurrentBuildOperationCompleted(object arg) {
            if ((this.getREXDIRECTCurrentBuildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXDIRECTCurrentBuildCompleted(this, new getREXDIRECTCurrentBuildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getTELRETIATextureDirectUpdatedTextures", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getTELRETIATextureDirectUpdatedTextures(string strCurrentBuild, string strProdID) {
            object[] results = this.Invoke("getTELRETIATextureDirectUpdatedTextures", new object[] {
                        strCurrentBuild,
                        strProdID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getTELRETIATextureDirectUpdatedTexturesAsync(string strCurrentBuild, string strProdID) {
            this.getTELRETIATextureDirectUpdatedTexturesAsync(strCurrentBuild, strProdID, null);
        }
        
        public void getTELRETIATextureDirectUpdatedTexturesAsync(string strCurrentBuild, string strProdID, object userState) {
            if ((this.getTELRETIATextureDirectUpdatedTexturesOperationCompleted == null)) {
                this.getTELRETIATextureDirectUpdatedTexturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTELRETIATextureDirectUpdatedTexturesOperationCompleted);
            }
            this.InvokeAsync("getTELRETIATextureDirectUpdatedTextures", new object[] {
                        strCurrentBuild,
                        strProdID}, this.getTELRETIATextureDirectUpdatedTexturesOperationCompleted, userState);
        }
        
        private void OngetTELRETIATextureDirectUpdatedTexturesOperationCompleted(object arg) {
            if ((this.getTELRETIATextureDirectUpdatedTexturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTELRETIATextureDirectUpdatedTexturesCompleted(this, new getTELRETIATextureDirectUpdatedTexturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXTEXTUREDIRECTUpdatedTextures", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXTEXTUREDIRECTUpdatedTextures(string strCurrentBuild) {
            object[] results = this.Invoke("getREXTEXTUREDIRECTUpdatedTextures", new object[] {
                        strCurrentBuild});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXTEXTUREDIRECTUpdatedTexturesAsync(string strCurrentBuild) {
            this.getREXTEXTUREDIRECTUpdatedTexturesAsync(strCurrentBuild, null);
        }
        
        public void getREXTEXTUREDIRECTUpdatedTexturesAsync(string strCurrentBuild, object userState) {
            if ((this.getREXTEXTUREDIRECTUpdatedTexturesOperationCompleted == null)) {
                this.getREXTEXTUREDIRECTUpdatedTexturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXTEXTUREDIRECTUpdatedTexturesOperationCompleted);
            }
            this.InvokeAsync("getREXTEXTUREDIRECTUpdatedTextures", new object[] {
                        strCurrentBuild}, this.getREXTEXTUREDIRECTUpdatedTexturesOperationCompleted, userState);
        }
        
        private void OngetREXTEXTUREDIRECTUpdatedTexturesOperationCompleted(object arg) {
            if ((this.getREXTEXTUREDIRECTUpdatedTexturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXTEXTUREDIRECTUpdatedTexturesCompleted(this, new getREXTEXTUREDIRECTUpdatedTexturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXTEXTUREDIRECTSharedTextureTheme", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setREXTEXTUREDIRECTSharedTextureTheme(string strSql) {
            this.Invoke("setREXTEXTUREDIRECTSharedTextureTheme", new object[] {
                        strSql});
        }
        
        public void setREXTEXTUREDIRECTSharedTextureThemeAsync(string strSql) {
            this.setREXTEXTUREDIRECTSharedTextureThemeAsync(strSql, null);
        }
        
        public void setREXTEXTUREDIRECTSharedTextureThemeAsync(string strSql, object userState) {
            if ((this.setREXTEXTUREDIRECTSharedTextureThemeOperationCompleted == null)) {
                this.setREXTEXTUREDIRECTSharedTextureThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXTEXTUREDIRECTSharedTextureThemeOperationCompleted);
            }
            this.InvokeAsync("setREXTEXTUREDIRECTSharedTextureTheme", new object[] {
                        strSql}, this.setREXTEXTUREDIRECTSharedTextureThemeOperationCompleted, userState);
        }
        
        private void OnsetREXTEXTUREDIRECTSharedTextureThemeOperationCompleted(object arg) {
            if ((this.setREXTEXTUREDIRECTSharedTextureThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXTEXTUREDIRECTSharedTextureThemeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXTEXTUREDIRECTRateSharedTextureTheme", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXTEXTUREDIRECTRateSharedTextureTheme(string strThemeID, string strRating, string strProfile, string strEmail) {
            object[] results = this.Invoke("setREXTEXTUREDIRECTRateSharedTextureTheme", new object[] {
                        strThemeID,
                        strRating,
                        strProfile,
                        strEmail});
            return ((string)(results[0]));
        }
        
        public void setREXTEXTUREDIRECTRateSharedTextureThemeAsync(string strThemeID, string strRating, string strProfile, string strEmail) {
            this.setREXTEXTUREDIRECTRateSharedTextureThemeAsync(strThemeID, strRating, strProfile, strEmail, null);
        }
        
        public void setREXTEXTUREDIRECTRateSharedTextureThemeAsync(string strThemeID, string strRating, string strProfile, string strEmail, object userState) {
            if ((this.setREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted == null)) {
                this.setREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted);
            }
            this.InvokeAsync("setREXTEXTUREDIRECTRateSharedTextureTheme", new object[] {
                        strThemeID,
                        strRating,
                        strProfile,
                        strEmail}, this.setREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted, userState);
        }
        
        private void OnsetREXTEXTUREDIRECTRateSharedTextureThemeOperationCompleted(object arg) {
            if ((this.setREXTEXTUREDIRECTRateSharedTextureThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXTEXTUREDIRECTRateSharedTextureThemeCompleted(this, new setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXTEXTUREDIRECTSharedTextureTheme", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXTEXTUREDIRECTSharedTextureTheme(string strStartCount, string strCategory, string strSearch) {
            object[] results = this.Invoke("getREXTEXTUREDIRECTSharedTextureTheme", new object[] {
                        strStartCount,
                        strCategory,
                        strSearch});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXTEXTUREDIRECTSharedTextureThemeAsync(string strStartCount, string strCategory, string strSearch) {
            this.getREXTEXTUREDIRECTSharedTextureThemeAsync(strStartCount, strCategory, strSearch, null);
        }
        
        public void getREXTEXTUREDIRECTSharedTextureThemeAsync(string strStartCount, string strCategory, string strSearch, object userState) {
            if ((this.getREXTEXTUREDIRECTSharedTextureThemeOperationCompleted == null)) {
                this.getREXTEXTUREDIRECTSharedTextureThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXTEXTUREDIRECTSharedTextureThemeOperationCompleted);
            }
            this.InvokeAsync("getREXTEXTUREDIRECTSharedTextureTheme", new object[] {
                        strStartCount,
                        strCategory,
                        strSearch}, this.getREXTEXTUREDIRECTSharedTextureThemeOperationCompleted, userState);
        }
        
        private void OngetREXTEXTUREDIRECTSharedTextureThemeOperationCompleted(object arg) {
            if ((this.getREXTEXTUREDIRECTSharedTextureThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXTEXTUREDIRECTSharedTextureThemeCompleted(this, new getREXTEXTUREDIRECTSharedTextureThemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXTEXTUREDIRECTSharedTextureThemeDetails", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXTEXTUREDIRECTSharedTextureThemeDetails(string strThemeID) {
            object[] results = this.Invoke("getREXTEXTUREDIRECTSharedTextureThemeDetails", new object[] {
                        strThemeID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXTEXTUREDIRECTSharedTextureThemeDetailsAsync(string strThemeID) {
            this.getREXTEXTUREDIRECTSharedTextureThemeDetailsAsync(strThemeID, null);
        }
        
        public void getREXTEXTUREDIRECTSharedTextureThemeDetailsAsync(string strThemeID, object userState) {
            if ((this.getREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted == null)) {
                this.getREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted);
            }
            this.InvokeAsync("getREXTEXTUREDIRECTSharedTextureThemeDetails", new object[] {
                        strThemeID}, this.getREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted, userState);
        }
        
        private void OngetREXTEXTUREDIRECTSharedTextureThemeDetailsOperationCompleted(object arg) {
            if ((this.getREXTEXTUREDIRECTSharedTextureThemeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXTEXTUREDIRECTSharedTextureThemeDetailsCompleted(this, new getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXTEXTUREDIRECTSharedThemeNotification", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXTEXTUREDIRECTSharedThemeNotification(string strCount) {
            object[] results = this.Invoke("getREXTEXTUREDIRECTSharedThemeNotification", new object[] {
                        strCount});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXTEXTUREDIRECTSharedThemeNotificationAsync(string strCount) {
            this.getREXTEXTUREDIRECTSharedThemeNotificationAsync(strCount, null);
        }
        
        public void getREXTEXTUREDIRECTSharedThemeNotificationAsync(string strCount, object userState) {
            if ((this.getREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted == null)) {
                this.getREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted);
            }
            this.InvokeAsync("getREXTEXTUREDIRECTSharedThemeNotification", new object[] {
                        strCount}, this.getREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted, userState);
        }
        
        private void OngetREXTEXTUREDIRECTSharedThemeNotificationOperationCompleted(object arg) {
            if ((this.getREXTEXTUREDIRECTSharedThemeNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXTEXTUREDIRECTSharedThemeNotificationCompleted(this, new getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXWXArchitectFlightPlanHeader", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXWXArchitectFlightPlanHeader(string strThemeID, string strDeparture, string strDestination, string strFlightType, string strAltitude, string strParking) {
            object[] results = this.Invoke("setREXWXArchitectFlightPlanHeader", new object[] {
                        strThemeID,
                        strDeparture,
                        strDestination,
                        strFlightType,
                        strAltitude,
                        strParking});
            return ((string)(results[0]));
        }
        
        public void setREXWXArchitectFlightPlanHeaderAsync(string strThemeID, string strDeparture, string strDestination, string strFlightType, string strAltitude, string strParking) {
            this.setREXWXArchitectFlightPlanHeaderAsync(strThemeID, strDeparture, strDestination, strFlightType, strAltitude, strParking, null);
        }
        
        public void setREXWXArchitectFlightPlanHeaderAsync(string strThemeID, string strDeparture, string strDestination, string strFlightType, string strAltitude, string strParking, object userState) {
            if ((this.setREXWXArchitectFlightPlanHeaderOperationCompleted == null)) {
                this.setREXWXArchitectFlightPlanHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXWXArchitectFlightPlanHeaderOperationCompleted);
            }
            this.InvokeAsync("setREXWXArchitectFlightPlanHeader", new object[] {
                        strThemeID,
                        strDeparture,
                        strDestination,
                        strFlightType,
                        strAltitude,
                        strParking}, this.setREXWXArchitectFlightPlanHeaderOperationCompleted, userState);
        }
        
        private void OnsetREXWXArchitectFlightPlanHeaderOperationCompleted(object arg) {
            if ((this.setREXWXArchitectFlightPlanHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXWXArchitectFlightPlanHeaderCompleted(this, new setREXWXArchitectFlightPlanHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXWXArchitectFlightPlanWaypoints", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXWXArchitectFlightPlanWaypoints(string strDS, string strPlanID) {
            object[] results = this.Invoke("setREXWXArchitectFlightPlanWaypoints", new object[] {
                        strDS,
                        strPlanID});
            return ((string)(results[0]));
        }
        
        public void setREXWXArchitectFlightPlanWaypointsAsync(string strDS, string strPlanID) {
            this.setREXWXArchitectFlightPlanWaypointsAsync(strDS, strPlanID, null);
        }
        
        public void setREXWXArchitectFlightPlanWaypointsAsync(string strDS, string strPlanID, object userState) {
            if ((this.setREXWXArchitectFlightPlanWaypointsOperationCompleted == null)) {
                this.setREXWXArchitectFlightPlanWaypointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXWXArchitectFlightPlanWaypointsOperationCompleted);
            }
            this.InvokeAsync("setREXWXArchitectFlightPlanWaypoints", new object[] {
                        strDS,
                        strPlanID}, this.setREXWXArchitectFlightPlanWaypointsOperationCompleted, userState);
        }
        
        private void OnsetREXWXArchitectFlightPlanWaypointsOperationCompleted(object arg) {
            if ((this.setREXWXArchitectFlightPlanWaypointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXWXArchitectFlightPlanWaypointsCompleted(this, new setREXWXArchitectFlightPlanWaypointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXWXArchitectThemeHeader", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXWXArchitectThemeHeader(string strThemeName, string strDeparture, string strProfile, string strDate, int intMap, string strLat, string strLont, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imgMap, string strWndDir) {
            object[] results = this.Invoke("setREXWXArchitectThemeHeader", new object[] {
                        strThemeName,
                        strDeparture,
                        strProfile,
                        strDate,
                        intMap,
                        strLat,
                        strLont,
                        imgMap,
                        strWndDir});
            return ((string)(results[0]));
        }
        
        public void setREXWXArchitectThemeHeaderAsync(string strThemeName, string strDeparture, string strProfile, string strDate, int intMap, string strLat, string strLont, byte[] imgMap, string strWndDir) {
            this.setREXWXArchitectThemeHeaderAsync(strThemeName, strDeparture, strProfile, strDate, intMap, strLat, strLont, imgMap, strWndDir, null);
        }
        
        public void setREXWXArchitectThemeHeaderAsync(string strThemeName, string strDeparture, string strProfile, string strDate, int intMap, string strLat, string strLont, byte[] imgMap, string strWndDir, object userState) {
            if ((this.setREXWXArchitectThemeHeaderOperationCompleted == null)) {
                this.setREXWXArchitectThemeHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXWXArchitectThemeHeaderOperationCompleted);
            }
            this.InvokeAsync("setREXWXArchitectThemeHeader", new object[] {
                        strThemeName,
                        strDeparture,
                        strProfile,
                        strDate,
                        intMap,
                        strLat,
                        strLont,
                        imgMap,
                        strWndDir}, this.setREXWXArchitectThemeHeaderOperationCompleted, userState);
        }
        
        private void OnsetREXWXArchitectThemeHeaderOperationCompleted(object arg) {
            if ((this.setREXWXArchitectThemeHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXWXArchitectThemeHeaderCompleted(this, new setREXWXArchitectThemeHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXWXArchitectThemeDetailDataSet", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXWXArchitectThemeDetailDataSet(string strDS, string strThemeID) {
            object[] results = this.Invoke("setREXWXArchitectThemeDetailDataSet", new object[] {
                        strDS,
                        strThemeID});
            return ((string)(results[0]));
        }
        
        public void setREXWXArchitectThemeDetailDataSetAsync(string strDS, string strThemeID) {
            this.setREXWXArchitectThemeDetailDataSetAsync(strDS, strThemeID, null);
        }
        
        public void setREXWXArchitectThemeDetailDataSetAsync(string strDS, string strThemeID, object userState) {
            if ((this.setREXWXArchitectThemeDetailDataSetOperationCompleted == null)) {
                this.setREXWXArchitectThemeDetailDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXWXArchitectThemeDetailDataSetOperationCompleted);
            }
            this.InvokeAsync("setREXWXArchitectThemeDetailDataSet", new object[] {
                        strDS,
                        strThemeID}, this.setREXWXArchitectThemeDetailDataSetOperationCompleted, userState);
        }
        
        private void OnsetREXWXArchitectThemeDetailDataSetOperationCompleted(object arg) {
            if ((this.setREXWXArchitectThemeDetailDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXWXArchitectThemeDetailDataSetCompleted(this, new setREXWXArchitectThemeDetailDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectSharedTheme", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectSharedTheme(string strStartCount, string strSearch, string strFilter) {
            object[] results = this.Invoke("getREXWXArchitectSharedTheme", new object[] {
                        strStartCount,
                        strSearch,
                        strFilter});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectSharedThemeAsync(string strStartCount, string strSearch, string strFilter) {
            this.getREXWXArchitectSharedThemeAsync(strStartCount, strSearch, strFilter, null);
        }
        
        public void getREXWXArchitectSharedThemeAsync(string strStartCount, string strSearch, string strFilter, object userState) {
            if ((this.getREXWXArchitectSharedThemeOperationCompleted == null)) {
                this.getREXWXArchitectSharedThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectSharedThemeOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectSharedTheme", new object[] {
                        strStartCount,
                        strSearch,
                        strFilter}, this.getREXWXArchitectSharedThemeOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectSharedThemeOperationCompleted(object arg) {
            if ((this.getREXWXArchitectSharedThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectSharedThemeCompleted(this, new getREXWXArchitectSharedThemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectThemeHeader", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectThemeHeader(string strThemeID) {
            object[] results = this.Invoke("getREXWXArchitectThemeHeader", new object[] {
                        strThemeID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectThemeHeaderAsync(string strThemeID) {
            this.getREXWXArchitectThemeHeaderAsync(strThemeID, null);
        }
        
        public void getREXWXArchitectThemeHeaderAsync(string strThemeID, object userState) {
            if ((this.getREXWXArchitectThemeHeaderOperationCompleted == null)) {
                this.getREXWXArchitectThemeHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectThemeHeaderOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectThemeHeader", new object[] {
                        strThemeID}, this.getREXWXArchitectThemeHeaderOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectThemeHeaderOperationCompleted(object arg) {
            if ((this.getREXWXArchitectThemeHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectThemeHeaderCompleted(this, new getREXWXArchitectThemeHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectThemeDetail", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectThemeDetail(string strThemeID) {
            object[] results = this.Invoke("getREXWXArchitectThemeDetail", new object[] {
                        strThemeID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectThemeDetailAsync(string strThemeID) {
            this.getREXWXArchitectThemeDetailAsync(strThemeID, null);
        }
        
        public void getREXWXArchitectThemeDetailAsync(string strThemeID, object userState) {
            if ((this.getREXWXArchitectThemeDetailOperationCompleted == null)) {
                this.getREXWXArchitectThemeDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectThemeDetailOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectThemeDetail", new object[] {
                        strThemeID}, this.getREXWXArchitectThemeDetailOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectThemeDetailOperationCompleted(object arg) {
            if ((this.getREXWXArchitectThemeDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectThemeDetailCompleted(this, new getREXWXArchitectThemeDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectFlightPlan", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectFlightPlan(string strThemeID) {
            object[] results = this.Invoke("getREXWXArchitectFlightPlan", new object[] {
                        strThemeID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectFlightPlanAsync(string strThemeID) {
            this.getREXWXArchitectFlightPlanAsync(strThemeID, null);
        }
        
        public void getREXWXArchitectFlightPlanAsync(string strThemeID, object userState) {
            if ((this.getREXWXArchitectFlightPlanOperationCompleted == null)) {
                this.getREXWXArchitectFlightPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectFlightPlanOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectFlightPlan", new object[] {
                        strThemeID}, this.getREXWXArchitectFlightPlanOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectFlightPlanOperationCompleted(object arg) {
            if ((this.getREXWXArchitectFlightPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectFlightPlanCompleted(this, new getREXWXArchitectFlightPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectFlightPlanWaypoints", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectFlightPlanWaypoints(string strPlanID) {
            object[] results = this.Invoke("getREXWXArchitectFlightPlanWaypoints", new object[] {
                        strPlanID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectFlightPlanWaypointsAsync(string strPlanID) {
            this.getREXWXArchitectFlightPlanWaypointsAsync(strPlanID, null);
        }
        
        public void getREXWXArchitectFlightPlanWaypointsAsync(string strPlanID, object userState) {
            if ((this.getREXWXArchitectFlightPlanWaypointsOperationCompleted == null)) {
                this.getREXWXArchitectFlightPlanWaypointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectFlightPlanWaypointsOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectFlightPlanWaypoints", new object[] {
                        strPlanID}, this.getREXWXArchitectFlightPlanWaypointsOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectFlightPlanWaypointsOperationCompleted(object arg) {
            if ((this.getREXWXArchitectFlightPlanWaypointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectFlightPlanWaypointsCompleted(this, new getREXWXArchitectFlightPlanWaypointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/setREXWXArchitectRateSharedTextureTheme", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setREXWXArchitectRateSharedTextureTheme(string strThemeID, string strRating, string strProfile, string strEmail) {
            object[] results = this.Invoke("setREXWXArchitectRateSharedTextureTheme", new object[] {
                        strThemeID,
                        strRating,
                        strProfile,
                        strEmail});
            return ((string)(results[0]));
        }
        
        public void setREXWXArchitectRateSharedTextureThemeAsync(string strThemeID, string strRating, string strProfile, string strEmail) {
            this.setREXWXArchitectRateSharedTextureThemeAsync(strThemeID, strRating, strProfile, strEmail, null);
        }
        
        public void setREXWXArchitectRateSharedTextureThemeAsync(string strThemeID, string strRating, string strProfile, string strEmail, object userState) {
            if ((this.setREXWXArchitectRateSharedTextureThemeOperationCompleted == null)) {
                this.setREXWXArchitectRateSharedTextureThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetREXWXArchitectRateSharedTextureThemeOperationCompleted);
            }
            this.InvokeAsync("setREXWXArchitectRateSharedTextureTheme", new object[] {
                        strThemeID,
                        strRating,
                        strProfile,
                        strEmail}, this.setREXWXArchitectRateSharedTextureThemeOperationCompleted, userState);
        }
        
        private void OnsetREXWXArchitectRateSharedTextureThemeOperationCompleted(object arg) {
            if ((this.setREXWXArchitectRateSharedTextureThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setREXWXArchitectRateSharedTextureThemeCompleted(this, new setREXWXArchitectRateSharedTextureThemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectSharedThemeNotification", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectSharedThemeNotification(string strCount) {
            object[] results = this.Invoke("getREXWXArchitectSharedThemeNotification", new object[] {
                        strCount});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectSharedThemeNotificationAsync(string strCount) {
            this.getREXWXArchitectSharedThemeNotificationAsync(strCount, null);
        }
        
        public void getREXWXArchitectSharedThemeNotificationAsync(string strCount, object userState) {
            if ((this.getREXWXArchitectSharedThemeNotificationOperationCompleted == null)) {
                this.getREXWXArchitectSharedThemeNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectSharedThemeNotificationOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectSharedThemeNotification", new object[] {
                        strCount}, this.getREXWXArchitectSharedThemeNotificationOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectSharedThemeNotificationOperationCompleted(object arg) {
            if ((this.getREXWXArchitectSharedThemeNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectSharedThemeNotificationCompleted(this, new getREXWXArchitectSharedThemeNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectRealTimeTempDew", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectRealTimeTempDew(string strIcao, string strLat, string strLont) {
            object[] results = this.Invoke("getREXWXArchitectRealTimeTempDew", new object[] {
                        strIcao,
                        strLat,
                        strLont});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectRealTimeTempDewAsync(string strIcao, string strLat, string strLont) {
            this.getREXWXArchitectRealTimeTempDewAsync(strIcao, strLat, strLont, null);
        }
        
        public void getREXWXArchitectRealTimeTempDewAsync(string strIcao, string strLat, string strLont, object userState) {
            if ((this.getREXWXArchitectRealTimeTempDewOperationCompleted == null)) {
                this.getREXWXArchitectRealTimeTempDewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectRealTimeTempDewOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectRealTimeTempDew", new object[] {
                        strIcao,
                        strLat,
                        strLont}, this.getREXWXArchitectRealTimeTempDewOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectRealTimeTempDewOperationCompleted(object arg) {
            if ((this.getREXWXArchitectRealTimeTempDewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectRealTimeTempDewCompleted(this, new getREXWXArchitectRealTimeTempDewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXArchitectRealTimeSurfaceTempDew", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXArchitectRealTimeSurfaceTempDew(string strLat, string strLont) {
            object[] results = this.Invoke("getREXWXArchitectRealTimeSurfaceTempDew", new object[] {
                        strLat,
                        strLont});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXArchitectRealTimeSurfaceTempDewAsync(string strLat, string strLont) {
            this.getREXWXArchitectRealTimeSurfaceTempDewAsync(strLat, strLont, null);
        }
        
        public void getREXWXArchitectRealTimeSurfaceTempDewAsync(string strLat, string strLont, object userState) {
            if ((this.getREXWXArchitectRealTimeSurfaceTempDewOperationCompleted == null)) {
                this.getREXWXArchitectRealTimeSurfaceTempDewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXArchitectRealTimeSurfaceTempDewOperationCompleted);
            }
            this.InvokeAsync("getREXWXArchitectRealTimeSurfaceTempDew", new object[] {
                        strLat,
                        strLont}, this.getREXWXArchitectRealTimeSurfaceTempDewOperationCompleted, userState);
        }
        
        private void OngetREXWXArchitectRealTimeSurfaceTempDewOperationCompleted(object arg) {
            if ((this.getREXWXArchitectRealTimeSurfaceTempDewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXArchitectRealTimeSurfaceTempDewCompleted(this, new getREXWXArchitectRealTimeSurfaceTempDewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectCurrentActiveMetarByIcao", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectCurrentActiveMetarByIcao(string strIcao, string strVatsim) {
            object[] results = this.Invoke("getREXWXDirectCurrentActiveMetarByIcao", new object[] {
                        strIcao,
                        strVatsim});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectCurrentActiveMetarByIcaoAsync(string strIcao, string strVatsim) {
            this.getREXWXDirectCurrentActiveMetarByIcaoAsync(strIcao, strVatsim, null);
        }
        
        public void getREXWXDirectCurrentActiveMetarByIcaoAsync(string strIcao, string strVatsim, object userState) {
            if ((this.getREXWXDirectCurrentActiveMetarByIcaoOperationCompleted == null)) {
                this.getREXWXDirectCurrentActiveMetarByIcaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectCurrentActiveMetarByIcaoOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectCurrentActiveMetarByIcao", new object[] {
                        strIcao,
                        strVatsim}, this.getREXWXDirectCurrentActiveMetarByIcaoOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectCurrentActiveMetarByIcaoOperationCompleted(object arg) {
            if ((this.getREXWXDirectCurrentActiveMetarByIcaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectCurrentActiveMetarByIcaoCompleted(this, new getREXWXDirectCurrentActiveMetarByIcaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectWorldMetar", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectWorldMetar(string strDate, string strTime, string strVatsim) {
            object[] results = this.Invoke("getREXWXDirectWorldMetar", new object[] {
                        strDate,
                        strTime,
                        strVatsim});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectWorldMetarAsync(string strDate, string strTime, string strVatsim) {
            this.getREXWXDirectWorldMetarAsync(strDate, strTime, strVatsim, null);
        }
        
        public void getREXWXDirectWorldMetarAsync(string strDate, string strTime, string strVatsim, object userState) {
            if ((this.getREXWXDirectWorldMetarOperationCompleted == null)) {
                this.getREXWXDirectWorldMetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectWorldMetarOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectWorldMetar", new object[] {
                        strDate,
                        strTime,
                        strVatsim}, this.getREXWXDirectWorldMetarOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectWorldMetarOperationCompleted(object arg) {
            if ((this.getREXWXDirectWorldMetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectWorldMetarCompleted(this, new getREXWXDirectWorldMetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectRealWorldMetar", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectRealWorldMetar(string strLat, string strLont, string strDate, string strTime) {
            object[] results = this.Invoke("getREXWXDirectRealWorldMetar", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectRealWorldMetarAsync(string strLat, string strLont, string strDate, string strTime) {
            this.getREXWXDirectRealWorldMetarAsync(strLat, strLont, strDate, strTime, null);
        }
        
        public void getREXWXDirectRealWorldMetarAsync(string strLat, string strLont, string strDate, string strTime, object userState) {
            if ((this.getREXWXDirectRealWorldMetarOperationCompleted == null)) {
                this.getREXWXDirectRealWorldMetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectRealWorldMetarOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectRealWorldMetar", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime}, this.getREXWXDirectRealWorldMetarOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectRealWorldMetarOperationCompleted(object arg) {
            if ((this.getREXWXDirectRealWorldMetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectRealWorldMetarCompleted(this, new getREXWXDirectRealWorldMetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectRealWorldMetarDistant", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectRealWorldMetarDistant(string strLat, string strLont, string strDate, string strTime) {
            object[] results = this.Invoke("getREXWXDirectRealWorldMetarDistant", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectRealWorldMetarDistantAsync(string strLat, string strLont, string strDate, string strTime) {
            this.getREXWXDirectRealWorldMetarDistantAsync(strLat, strLont, strDate, strTime, null);
        }
        
        public void getREXWXDirectRealWorldMetarDistantAsync(string strLat, string strLont, string strDate, string strTime, object userState) {
            if ((this.getREXWXDirectRealWorldMetarDistantOperationCompleted == null)) {
                this.getREXWXDirectRealWorldMetarDistantOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectRealWorldMetarDistantOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectRealWorldMetarDistant", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime}, this.getREXWXDirectRealWorldMetarDistantOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectRealWorldMetarDistantOperationCompleted(object arg) {
            if ((this.getREXWXDirectRealWorldMetarDistantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectRealWorldMetarDistantCompleted(this, new getREXWXDirectRealWorldMetarDistantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectPseudoWorldMetar", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectPseudoWorldMetar(string strLat, string strLont, string strDate, string strTime) {
            object[] results = this.Invoke("getREXWXDirectPseudoWorldMetar", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectPseudoWorldMetarAsync(string strLat, string strLont, string strDate, string strTime) {
            this.getREXWXDirectPseudoWorldMetarAsync(strLat, strLont, strDate, strTime, null);
        }
        
        public void getREXWXDirectPseudoWorldMetarAsync(string strLat, string strLont, string strDate, string strTime, object userState) {
            if ((this.getREXWXDirectPseudoWorldMetarOperationCompleted == null)) {
                this.getREXWXDirectPseudoWorldMetarOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectPseudoWorldMetarOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectPseudoWorldMetar", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime}, this.getREXWXDirectPseudoWorldMetarOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectPseudoWorldMetarOperationCompleted(object arg) {
            if ((this.getREXWXDirectPseudoWorldMetarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectPseudoWorldMetarCompleted(this, new getREXWXDirectPseudoWorldMetarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectClosestWeatherStation", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getREXWXDirectClosestWeatherStation(string strLat, string strLont) {
            object[] results = this.Invoke("getREXWXDirectClosestWeatherStation", new object[] {
                        strLat,
                        strLont});
            return ((string)(results[0]));
        }
        
        public void getREXWXDirectClosestWeatherStationAsync(string strLat, string strLont) {
            this.getREXWXDirectClosestWeatherStationAsync(strLat, strLont, null);
        }
        
        public void getREXWXDirectClosestWeatherStationAsync(string strLat, string strLont, object userState) {
            if ((this.getREXWXDirectClosestWeatherStationOperationCompleted == null)) {
                this.getREXWXDirectClosestWeatherStationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectClosestWeatherStationOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectClosestWeatherStation", new object[] {
                        strLat,
                        strLont}, this.getREXWXDirectClosestWeatherStationOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectClosestWeatherStationOperationCompleted(object arg) {
            if ((this.getREXWXDirectClosestWeatherStationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectClosestWeatherStationCompleted(this, new getREXWXDirectClosestWeatherStationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectClosestWeatherStationWeather", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectClosestWeatherStationWeather(string strIcao, string strDate, string strTime, string strVatsim) {
            object[] results = this.Invoke("getREXWXDirectClosestWeatherStationWeather", new object[] {
                        strIcao,
                        strDate,
                        strTime,
                        strVatsim});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectClosestWeatherStationWeatherAsync(string strIcao, string strDate, string strTime, string strVatsim) {
            this.getREXWXDirectClosestWeatherStationWeatherAsync(strIcao, strDate, strTime, strVatsim, null);
        }
        
        public void getREXWXDirectClosestWeatherStationWeatherAsync(string strIcao, string strDate, string strTime, string strVatsim, object userState) {
            if ((this.getREXWXDirectClosestWeatherStationWeatherOperationCompleted == null)) {
                this.getREXWXDirectClosestWeatherStationWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectClosestWeatherStationWeatherOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectClosestWeatherStationWeather", new object[] {
                        strIcao,
                        strDate,
                        strTime,
                        strVatsim}, this.getREXWXDirectClosestWeatherStationWeatherOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectClosestWeatherStationWeatherOperationCompleted(object arg) {
            if ((this.getREXWXDirectClosestWeatherStationWeatherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectClosestWeatherStationWeatherCompleted(this, new getREXWXDirectClosestWeatherStationWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectNearByWeather", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectNearByWeather(string strLat, string strLont, string strDate, string strTime, string strVatsim) {
            object[] results = this.Invoke("getREXWXDirectNearByWeather", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        strVatsim});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectNearByWeatherAsync(string strLat, string strLont, string strDate, string strTime, string strVatsim) {
            this.getREXWXDirectNearByWeatherAsync(strLat, strLont, strDate, strTime, strVatsim, null);
        }
        
        public void getREXWXDirectNearByWeatherAsync(string strLat, string strLont, string strDate, string strTime, string strVatsim, object userState) {
            if ((this.getREXWXDirectNearByWeatherOperationCompleted == null)) {
                this.getREXWXDirectNearByWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectNearByWeatherOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectNearByWeather", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        strVatsim}, this.getREXWXDirectNearByWeatherOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectNearByWeatherOperationCompleted(object arg) {
            if ((this.getREXWXDirectNearByWeatherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectNearByWeatherCompleted(this, new getREXWXDirectNearByWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectWeatherPseudoStationList", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectWeatherPseudoStationList(string strLat, string strLont, string strSize) {
            object[] results = this.Invoke("getREXWXDirectWeatherPseudoStationList", new object[] {
                        strLat,
                        strLont,
                        strSize});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectWeatherPseudoStationListAsync(string strLat, string strLont, string strSize) {
            this.getREXWXDirectWeatherPseudoStationListAsync(strLat, strLont, strSize, null);
        }
        
        public void getREXWXDirectWeatherPseudoStationListAsync(string strLat, string strLont, string strSize, object userState) {
            if ((this.getREXWXDirectWeatherPseudoStationListOperationCompleted == null)) {
                this.getREXWXDirectWeatherPseudoStationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectWeatherPseudoStationListOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectWeatherPseudoStationList", new object[] {
                        strLat,
                        strLont,
                        strSize}, this.getREXWXDirectWeatherPseudoStationListOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectWeatherPseudoStationListOperationCompleted(object arg) {
            if ((this.getREXWXDirectWeatherPseudoStationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectWeatherPseudoStationListCompleted(this, new getREXWXDirectWeatherPseudoStationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectWeatherSpecificWeather", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectWeatherSpecificWeather(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption) {
            object[] results = this.Invoke("getREXWXDirectWeatherSpecificWeather", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        bVatsim,
                        bPseudo,
                        strSize,
                        strWxOption});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectWeatherSpecificWeatherAsync(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption) {
            this.getREXWXDirectWeatherSpecificWeatherAsync(strLat, strLont, strDate, strTime, bVatsim, bPseudo, strSize, strWxOption, null);
        }
        
        public void getREXWXDirectWeatherSpecificWeatherAsync(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption, object userState) {
            if ((this.getREXWXDirectWeatherSpecificWeatherOperationCompleted == null)) {
                this.getREXWXDirectWeatherSpecificWeatherOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectWeatherSpecificWeatherOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectWeatherSpecificWeather", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        bVatsim,
                        bPseudo,
                        strSize,
                        strWxOption}, this.getREXWXDirectWeatherSpecificWeatherOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectWeatherSpecificWeatherOperationCompleted(object arg) {
            if ((this.getREXWXDirectWeatherSpecificWeatherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectWeatherSpecificWeatherCompleted(this, new getREXWXDirectWeatherSpecificWeatherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wxfeedhub.example/getREXWXDirectWeatherSpecificWeatherDistant", RequestNamespace="http://www.wxfeedhub.example/", ResponseNamespace="http://www.wxfeedhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getREXWXDirectWeatherSpecificWeatherDistant(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption) {
            object[] results = this.Invoke("getREXWXDirectWeatherSpecificWeatherDistant", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        bVatsim,
                        bPseudo,
                        strSize,
                        strWxOption});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void getREXWXDirectWeatherSpecificWeatherDistantAsync(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption) {
            this.getREXWXDirectWeatherSpecificWeatherDistantAsync(strLat, strLont, strDate, strTime, bVatsim, bPseudo, strSize, strWxOption, null);
        }
        
        public void getREXWXDirectWeatherSpecificWeatherDistantAsync(string strLat, string strLont, string strDate, string strTime, bool bVatsim, bool bPseudo, string strSize, string strWxOption, object userState) {
            if ((this.getREXWXDirectWeatherSpecificWeatherDistantOperationCompleted == null)) {
                this.getREXWXDirectWeatherSpecificWeatherDistantOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetREXWXDirectWeatherSpecificWeatherDistantOperationCompleted);
            }
            this.InvokeAsync("getREXWXDirectWeatherSpecificWeatherDistant", new object[] {
                        strLat,
                        strLont,
                        strDate,
                        strTime,
                        bVatsim,
                        bPseudo,
                        strSize,
                        strWxOption}, this.getREXWXDirectWeatherSpecificWeatherDistantOperationCompleted, userState);
        }
        
        private void OngetREXWXDirectWeatherSpecificWeatherDistantOperationCompleted(object arg) {
            if ((this.getREXWXDirectWeatherSpecificWeatherDistantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getREXWXDirectWeatherSpecificWeatherDistantCompleted(this, new getREXWXDirectWeatherSpecificWeatherDistantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXDIRECTCurrentBuildCompletedEventHandler(object sender, getREXDIRECTCurrentBuildCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXDIRECTCurrentBuildCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXDIRECTCurrentBuildCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getTELRETIATextureDirectUpdatedTexturesCompletedEventHandler(object sender, getTELRETIATextureDirectUpdatedTexturesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTELRETIATextureDirectUpdatedTexturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getTELRETIATextureDirectUpdatedTexturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXTEXTUREDIRECTUpdatedTexturesCompletedEventHandler(object sender, getREXTEXTUREDIRECTUpdatedTexturesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXTEXTUREDIRECTUpdatedTexturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXTEXTUREDIRECTUpdatedTexturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXTEXTUREDIRECTSharedTextureThemeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventHandler(object sender, setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXTEXTUREDIRECTRateSharedTextureThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXTEXTUREDIRECTSharedTextureThemeCompletedEventHandler(object sender, getREXTEXTUREDIRECTSharedTextureThemeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXTEXTUREDIRECTSharedTextureThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXTEXTUREDIRECTSharedTextureThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventHandler(object sender, getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXTEXTUREDIRECTSharedTextureThemeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventHandler(object sender, getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXTEXTUREDIRECTSharedThemeNotificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXWXArchitectFlightPlanHeaderCompletedEventHandler(object sender, setREXWXArchitectFlightPlanHeaderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXWXArchitectFlightPlanHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXWXArchitectFlightPlanHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXWXArchitectFlightPlanWaypointsCompletedEventHandler(object sender, setREXWXArchitectFlightPlanWaypointsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXWXArchitectFlightPlanWaypointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXWXArchitectFlightPlanWaypointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXWXArchitectThemeHeaderCompletedEventHandler(object sender, setREXWXArchitectThemeHeaderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXWXArchitectThemeHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXWXArchitectThemeHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXWXArchitectThemeDetailDataSetCompletedEventHandler(object sender, setREXWXArchitectThemeDetailDataSetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXWXArchitectThemeDetailDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXWXArchitectThemeDetailDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectSharedThemeCompletedEventHandler(object sender, getREXWXArchitectSharedThemeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectSharedThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectSharedThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectThemeHeaderCompletedEventHandler(object sender, getREXWXArchitectThemeHeaderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectThemeHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectThemeHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectThemeDetailCompletedEventHandler(object sender, getREXWXArchitectThemeDetailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectThemeDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectThemeDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectFlightPlanCompletedEventHandler(object sender, getREXWXArchitectFlightPlanCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectFlightPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectFlightPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectFlightPlanWaypointsCompletedEventHandler(object sender, getREXWXArchitectFlightPlanWaypointsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectFlightPlanWaypointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectFlightPlanWaypointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void setREXWXArchitectRateSharedTextureThemeCompletedEventHandler(object sender, setREXWXArchitectRateSharedTextureThemeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setREXWXArchitectRateSharedTextureThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setREXWXArchitectRateSharedTextureThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectSharedThemeNotificationCompletedEventHandler(object sender, getREXWXArchitectSharedThemeNotificationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectSharedThemeNotificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectSharedThemeNotificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectRealTimeTempDewCompletedEventHandler(object sender, getREXWXArchitectRealTimeTempDewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectRealTimeTempDewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectRealTimeTempDewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXArchitectRealTimeSurfaceTempDewCompletedEventHandler(object sender, getREXWXArchitectRealTimeSurfaceTempDewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXArchitectRealTimeSurfaceTempDewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXArchitectRealTimeSurfaceTempDewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectCurrentActiveMetarByIcaoCompletedEventHandler(object sender, getREXWXDirectCurrentActiveMetarByIcaoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectCurrentActiveMetarByIcaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectCurrentActiveMetarByIcaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectWorldMetarCompletedEventHandler(object sender, getREXWXDirectWorldMetarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectWorldMetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectWorldMetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectRealWorldMetarCompletedEventHandler(object sender, getREXWXDirectRealWorldMetarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectRealWorldMetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectRealWorldMetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectRealWorldMetarDistantCompletedEventHandler(object sender, getREXWXDirectRealWorldMetarDistantCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectRealWorldMetarDistantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectRealWorldMetarDistantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectPseudoWorldMetarCompletedEventHandler(object sender, getREXWXDirectPseudoWorldMetarCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectPseudoWorldMetarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectPseudoWorldMetarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectClosestWeatherStationCompletedEventHandler(object sender, getREXWXDirectClosestWeatherStationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectClosestWeatherStationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectClosestWeatherStationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectClosestWeatherStationWeatherCompletedEventHandler(object sender, getREXWXDirectClosestWeatherStationWeatherCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectClosestWeatherStationWeatherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectClosestWeatherStationWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectNearByWeatherCompletedEventHandler(object sender, getREXWXDirectNearByWeatherCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectNearByWeatherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectNearByWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectWeatherPseudoStationListCompletedEventHandler(object sender, getREXWXDirectWeatherPseudoStationListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectWeatherPseudoStationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectWeatherPseudoStationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectWeatherSpecificWeatherCompletedEventHandler(object sender, getREXWXDirectWeatherSpecificWeatherCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectWeatherSpecificWeatherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectWeatherSpecificWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    public delegate void getREXWXDirectWeatherSpecificWeatherDistantCompletedEventHandler(object sender, getREXWXDirectWeatherSpecificWeatherDistantCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getREXWXDirectWeatherSpecificWeatherDistantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getREXWXDirectWeatherSpecificWeatherDistantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
