namespace InternetResumeSearch2._1.ResumeServiceRChilli {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResumeServiceRChilli.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ParseResume", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ParseResume(string url, string key, string version, string countryKey, string subUserId);

		// CODEGEN: Generating message contract since the wrapper name (ParseResumeBinaryRequest) of message ParseResumeBinaryRequest does not match the default value (ParseResumeBinary)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ParseResumeBinary", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		ParseResumeBinaryResponse ParseResumeBinary(ParseResumeBinaryRequest request);

		// CODEGEN: Generating message contract since the wrapper name (HrXmlParseResumeBinaryRequest) of message HrXmlParseResumeBinaryRequest does not match the default value (HrXmlParseResumeBinary)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HrXmlParseResumeBinary", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		HrXmlParseResumeBinaryResponse HrXmlParseResumeBinary(HrXmlParseResumeBinaryRequest request);

		// CODEGEN: Generating message contract since the wrapper name (HrXmlCandidateParseResumeBinaryRequest) of message HrXmlCandidateParseResumeBinaryRequest does not match the default value (HrXmlCandidateParseResumeBinary)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HrXmlCandidateParseResumeBinary", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		HrXmlCandidateParseResumeBinaryResponse HrXmlCandidateParseResumeBinary(HrXmlCandidateParseResumeBinaryRequest request);

		// CODEGEN: Generating message contract since the wrapper name (XMLParseResumeBinaryRequest) of message XMLParseResumeBinaryRequest does not match the default value (XMLParseResumeBinary)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/XMLParseResumeBinary", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		XMLParseResumeBinaryResponse XMLParseResumeBinary(XMLParseResumeBinaryRequest request);

		// CODEGEN: Generating message contract since the wrapper name (XmlParseResumeBinaryWOCdataRequest) of message XmlParseResumeBinaryWOCdataRequest does not match the default value (XmlParseResumeBinaryWOCdata)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/XmlParseResumeBinaryWOCdata", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		XmlParseResumeBinaryWOCdataResponse XmlParseResumeBinaryWOCdata(XmlParseResumeBinaryWOCdataRequest request);

		// CODEGEN: Generating message contract since the wrapper name (ParseResumeBinaryWOCdataRequest) of message ParseResumeBinaryWOCdataRequest does not match the default value (ParseResumeBinaryWOCdata)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ParseResumeBinaryWOCdata", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		ParseResumeBinaryWOCdataResponse ParseResumeBinaryWOCdata(ParseResumeBinaryWOCdataRequest request);

		// CODEGEN: Generating message contract since the wrapper name (ParseResumeBinarywithCategoryRequest) of message ParseResumeBinarywithCategoryRequest does not match the default value (ParseResumeBinarywithCategory)
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ParseResumeBinarywithCategory", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		ParseResumeBinarywithCategoryResponse ParseResumeBinarywithCategory(ParseResumeBinarywithCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidateUserKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidateUserKey(string userKey);
    }
}
