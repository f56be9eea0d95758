namespace InternetResumeSearch2._1.ResumeServiceRChilli {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinarywithCategory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinarywithCategoryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filename;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subuserKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] categorydata;
        
        public ParseResumeBinarywithCategoryRequest() {
        }
        
        public ParseResumeBinarywithCategoryRequest(byte[] filedata, string filename, string key, string version, string countryKey, string subuserKey, byte[] categorydata) {
            this.filedata = filedata;
            this.filename = filename;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subuserKey = subuserKey;
            this.categorydata = categorydata;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinarywithCategoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinarywithCategoryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ParseResumeBinarywithCategoryResult;
        
        public ParseResumeBinarywithCategoryResponse() {
        }
        
        public ParseResumeBinarywithCategoryResponse(string ParseResumeBinarywithCategoryResult) {
            this.ParseResumeBinarywithCategoryResult = ParseResumeBinarywithCategoryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinaryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public ParseResumeBinaryRequest() {
        }
        
        public ParseResumeBinaryRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinaryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ParseResumeBinaryResult;
        
        public ParseResumeBinaryResponse() {
        }
        
        public ParseResumeBinaryResponse(string ParseResumeBinaryResult) {
            this.ParseResumeBinaryResult = ParseResumeBinaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HrXmlParseResumeBinary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HrXmlParseResumeBinaryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public HrXmlParseResumeBinaryRequest() {
        }
        
        public HrXmlParseResumeBinaryRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HrXmlParseResumeBinaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HrXmlParseResumeBinaryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string HrXmlParseResumeBinaryResult;
        
        public HrXmlParseResumeBinaryResponse() {
        }
        
        public HrXmlParseResumeBinaryResponse(string HrXmlParseResumeBinaryResult) {
            this.HrXmlParseResumeBinaryResult = HrXmlParseResumeBinaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HrXmlCandidateParseResumeBinary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HrXmlCandidateParseResumeBinaryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public HrXmlCandidateParseResumeBinaryRequest() {
        }
        
        public HrXmlCandidateParseResumeBinaryRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HrXmlCandidateParseResumeBinaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class HrXmlCandidateParseResumeBinaryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string HrXmlCandidateParseResumeBinaryResult;
        
        public HrXmlCandidateParseResumeBinaryResponse() {
        }
        
        public HrXmlCandidateParseResumeBinaryResponse(string HrXmlCandidateParseResumeBinaryResult) {
            this.HrXmlCandidateParseResumeBinaryResult = HrXmlCandidateParseResumeBinaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="XMLParseResumeBinary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class XMLParseResumeBinaryRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public XMLParseResumeBinaryRequest() {
        }
        
        public XMLParseResumeBinaryRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="XMLParseResumeBinaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class XMLParseResumeBinaryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode XMLParseResumeBinaryResult;
        
        public XMLParseResumeBinaryResponse() {
        }
        
        public XMLParseResumeBinaryResponse(System.Xml.XmlNode XMLParseResumeBinaryResult) {
            this.XMLParseResumeBinaryResult = XMLParseResumeBinaryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="XmlParseResumeBinaryWOCdata", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class XmlParseResumeBinaryWOCdataRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public XmlParseResumeBinaryWOCdataRequest() {
        }
        
        public XmlParseResumeBinaryWOCdataRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="XmlParseResumeBinaryWOCdataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class XmlParseResumeBinaryWOCdataResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlNode XmlParseResumeBinaryWOCdataResult;
        
        public XmlParseResumeBinaryWOCdataResponse() {
        }
        
        public XmlParseResumeBinaryWOCdataResponse(System.Xml.XmlNode XmlParseResumeBinaryWOCdataResult) {
            this.XmlParseResumeBinaryWOCdataResult = XmlParseResumeBinaryWOCdataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinaryWOCdata", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinaryWOCdataRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] filedata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filetype;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string countryKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string subUserId;
        
        public ParseResumeBinaryWOCdataRequest() {
        }
        
        public ParseResumeBinaryWOCdataRequest(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            this.filedata = filedata;
            this.filetype = filetype;
            this.key = key;
            this.version = version;
            this.countryKey = countryKey;
            this.subUserId = subUserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseResumeBinaryWOCdataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ParseResumeBinaryWOCdataResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ParseResumeBinaryWOCdataResult;
        
        public ParseResumeBinaryWOCdataResponse() {
        }
        
        public ParseResumeBinaryWOCdataResponse(string ParseResumeBinaryWOCdataResult) {
            this.ParseResumeBinaryWOCdataResult = ParseResumeBinaryWOCdataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseResumeBinaryResponse ServiceSoap.ParseResumeBinary(ParseResumeBinaryRequest request) {
            return base.Channel.ParseResumeBinary(request);
        }
        
        public string ParseResumeBinary(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).ParseResumeBinary(inValue);
            return retVal.ParseResumeBinaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HrXmlParseResumeBinaryResponse ServiceSoap.HrXmlParseResumeBinary(HrXmlParseResumeBinaryRequest request) {
            return base.Channel.HrXmlParseResumeBinary(request);
        }
        
        public string HrXmlParseResumeBinary(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlParseResumeBinaryRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlParseResumeBinaryRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlParseResumeBinaryResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).HrXmlParseResumeBinary(inValue);
            return retVal.HrXmlParseResumeBinaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HrXmlCandidateParseResumeBinaryResponse ServiceSoap.HrXmlCandidateParseResumeBinary(HrXmlCandidateParseResumeBinaryRequest request) {
            return base.Channel.HrXmlCandidateParseResumeBinary(request);
        }
        
        public string HrXmlCandidateParseResumeBinary(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlCandidateParseResumeBinaryRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlCandidateParseResumeBinaryRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.HrXmlCandidateParseResumeBinaryResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).HrXmlCandidateParseResumeBinary(inValue);
            return retVal.HrXmlCandidateParseResumeBinaryResult;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        XMLParseResumeBinaryResponse ServiceSoap.XMLParseResumeBinary(XMLParseResumeBinaryRequest request) {
            return base.Channel.XMLParseResumeBinary(request);
        }
        
        public System.Xml.XmlNode XMLParseResumeBinary(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.XMLParseResumeBinaryRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.XMLParseResumeBinaryRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.XMLParseResumeBinaryResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).XMLParseResumeBinary(inValue);
            return retVal.XMLParseResumeBinaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        XmlParseResumeBinaryWOCdataResponse ServiceSoap.XmlParseResumeBinaryWOCdata(XmlParseResumeBinaryWOCdataRequest request) {
            return base.Channel.XmlParseResumeBinaryWOCdata(request);
        }
        
        public System.Xml.XmlNode XmlParseResumeBinaryWOCdata(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.XmlParseResumeBinaryWOCdataRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.XmlParseResumeBinaryWOCdataRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.XmlParseResumeBinaryWOCdataResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).XmlParseResumeBinaryWOCdata(inValue);
            return retVal.XmlParseResumeBinaryWOCdataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseResumeBinaryWOCdataResponse ServiceSoap.ParseResumeBinaryWOCdata(ParseResumeBinaryWOCdataRequest request) {
            return base.Channel.ParseResumeBinaryWOCdata(request);
        }
        
        public string ParseResumeBinaryWOCdata(byte[] filedata, string filetype, string key, string version, string countryKey, string subUserId) {
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryWOCdataRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryWOCdataRequest();
            inValue.filedata = filedata;
            inValue.filetype = filetype;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subUserId = subUserId;
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinaryWOCdataResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).ParseResumeBinaryWOCdata(inValue);
            return retVal.ParseResumeBinaryWOCdataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseResumeBinarywithCategoryResponse ServiceSoap.ParseResumeBinarywithCategory(ParseResumeBinarywithCategoryRequest request) {
            return base.Channel.ParseResumeBinarywithCategory(request);
        }
        
        public string ParseResumeBinarywithCategory(byte[] filedata, string filename, string key, string version, string countryKey, string subuserKey, byte[] categorydata) {
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinarywithCategoryRequest inValue = new InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinarywithCategoryRequest();
            inValue.filedata = filedata;
            inValue.filename = filename;
            inValue.key = key;
            inValue.version = version;
            inValue.countryKey = countryKey;
            inValue.subuserKey = subuserKey;
            inValue.categorydata = categorydata;
            InternetResumeSearch2._1.ResumeServiceRChilli.ParseResumeBinarywithCategoryResponse retVal = ((InternetResumeSearch2._1.ResumeServiceRChilli.ServiceSoap)(this)).ParseResumeBinarywithCategory(inValue);
            return retVal.ParseResumeBinarywithCategoryResult;
        }
        
        public string ParseResume(string url, string key, string version, string countryKey, string subUserId) {
            return base.Channel.ParseResume(url, key, version, countryKey, subUserId);
        }
        
        public string ValidateUserKey(string userKey) {
            return base.Channel.ValidateUserKey(userKey);
        }
    }
}
