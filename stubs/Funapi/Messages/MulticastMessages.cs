// Stand-in for the networking plug-in's protobuf message classes (funapi.*), written from how
// FunMessageSerializer reads and writes them. Not the plug-in's code.
namespace funapi.service.multicast_message
{
    [global::ProtoBuf.ProtoContract(Name=@"FunChatMessage")]
    public class FunChatMessage : global::ProtoBuf.IExtensible
    {
        private string _text;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"text")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        public bool textSpecified
        {
            get { return _text != null; }
            set { if (value == (_text == null)) _text = value ? this.text ?? "" : null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name=@"FunMulticastChannelListMessage")]
    public class FunMulticastChannelListMessage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel_name")]
        public string channel_name { get; set; }
        private uint? _num_members;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num_members")]
        public uint num_members
        {
            get { return _num_members ?? default(uint); }
            set { _num_members = value; }
        }
        public bool num_membersSpecified
        {
            get { return _num_members != null; }
            set { if (value == (_num_members == null)) _num_members = value ? this.num_members : (uint?)null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::ProtoBuf.ProtoContract(Name=@"FunMulticastMessage")]
    public class FunMulticastMessage : global::ProtoBuf.IExtensible
    {
        private string _channel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel")]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        public bool channelSpecified
        {
            get { return _channel != null; }
            set { if (value == (_channel == null)) _channel = value ? this.channel ?? "" : null; }
        }
        private bool? _join;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"join")]
        public bool join
        {
            get { return _join ?? default(bool); }
            set { _join = value; }
        }
        public bool joinSpecified
        {
            get { return _join != null; }
            set { if (value == (_join == null)) _join = value ? this.join : (bool?)null; }
        }
        private bool? _leave;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leave")]
        public bool leave
        {
            get { return _leave ?? default(bool); }
            set { _leave = value; }
        }
        public bool leaveSpecified
        {
            get { return _leave != null; }
            set { if (value == (_leave == null)) _leave = value ? this.leave : (bool?)null; }
        }
        private bool? _bounce;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bounce")]
        public bool bounce
        {
            get { return _bounce ?? default(bool); }
            set { _bounce = value; }
        }
        public bool bounceSpecified
        {
            get { return _bounce != null; }
            set { if (value == (_bounce == null)) _bounce = value ? this.bounce : (bool?)null; }
        }
        private string _sender;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sender")]
        public string sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        public bool senderSpecified
        {
            get { return _sender != null; }
            set { if (value == (_sender == null)) _sender = value ? this.sender ?? "" : null; }
        }
        private ErrorCode? _error_code;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"error_code")]
        public ErrorCode error_code
        {
            get { return _error_code ?? default(ErrorCode); }
            set { _error_code = value; }
        }
        public bool error_codeSpecified
        {
            get { return _error_code != null; }
            set { if (value == (_error_code == null)) _error_code = value ? this.error_code : (ErrorCode?)null; }
        }
        private string _token;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"token")]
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
        public enum ErrorCode
        {
            USER_NOT_IN_CHANNEL = 1,
            USER_INSUFFICIENT_LEVEL = 2,
            USER_CHANNEL_QUOTA_EXCEEDED = 3,
            USER_CHANNEL_NAME_TOO_LONG = 4,
            USER_TOO_MANY_CHANNELS = 5,
            MULTICAST_CHANNEL_JOIN_RESTRICTED = 6,
        }
        [global::ProtoBuf.ProtoMember(7, Name=@"channels")]
        public global::System.Collections.Generic.List<FunMulticastChannelListMessage> channels { get; } = new global::System.Collections.Generic.List<FunMulticastChannelListMessage>();
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
