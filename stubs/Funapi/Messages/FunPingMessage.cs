// Stand-in for the networking plug-in's protobuf message classes (funapi.*), written from how
// FunMessageSerializer reads and writes them. Not the plug-in's code.
namespace funapi.network.ping_message
{
    [global::ProtoBuf.ProtoContract(Name=@"FunPingMessage")]
    public class FunPingMessage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp")]
        public long timestamp { get; set; }
        private byte[] _data;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data")]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }
        public bool dataSpecified
        {
            get { return _data != null; }
            set { if (value == (_data == null)) _data = value ? this.data ?? new byte[0] : null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
