// Stand-in for the networking plug-in's protobuf message classes (funapi.*), written from how
// FunMessageSerializer reads and writes them. Not the plug-in's code.
namespace funapi.service.redirect_message
{
    [global::ProtoBuf.ProtoContract(Name=@"FunDedicatedServerMesseage")]
    public class FunDedicatedServerMesseage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"redirect")]
        public FunDedicatedServerRedirectMessage redirect { get; set; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name=@"FunDedicatedServerRedirectMessage")]
    public class FunDedicatedServerRedirectMessage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host")]
        public string host { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port")]
        public int port { get; set; }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token")]
        public string token { get; set; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name=@"FunRedirectConnectMessage")]
    public class FunRedirectConnectMessage : global::ProtoBuf.IExtensible
    {
        private string _token;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        public bool tokenSpecified
        {
            get { return _token != null; }
            set { if (value == (_token == null)) _token = value ? this.token ?? "" : null; }
        }
        private Result? _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result")]
        public Result result
        {
            get { return _result ?? default(Result); }
            set { _result = value; }
        }
        public bool resultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? this.result : (Result?)null; }
        }
        public enum Result
        {
            OK = 0,
            ERR_FATAL = 1,
            ERR_FILTERED = 2,
            ERR_ADMITTED = 3,
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name=@"FunRedirectMessage")]
    public class FunRedirectMessage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host")]
        public string host { get; set; }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token")]
        public string token { get; set; }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flavor")]
        public string flavor { get; set; }
        public enum Encoding
        {
            PROTO = 1,
            JSON = 2,
        }
        public enum Protocol
        {
            TCP = 1,
            UDP = 2,
            HTTP = 3,
        }
        [global::ProtoBuf.ProtoContract(Name=@"ServerPort")]
        public class ServerPort : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"port")]
            public int port { get; set; }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"protocol")]
            public FunRedirectMessage.Protocol protocol { get; set; } = FunRedirectMessage.Protocol.TCP;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"encoding")]
            public FunRedirectMessage.Encoding encoding { get; set; } = FunRedirectMessage.Encoding.PROTO;
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"ports")]
        public global::System.Collections.Generic.List<ServerPort> ports { get; } = new global::System.Collections.Generic.List<ServerPort>();
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
