// Stand-in for the networking plug-in's protobuf message classes (funapi.*), written from how
// FunMessageSerializer reads and writes them. Not the plug-in's code.
namespace funapi.network.fun_message
{
    [global::ProtoBuf.ProtoContract(Name=@"FunMessage")]
    public class FunMessage : global::ProtoBuf.IExtensible
    {
        private byte[] _sid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sid")]
        public byte[] sid
        {
            get { return _sid; }
            set { _sid = value; }
        }
        public bool sidSpecified
        {
            get { return _sid != null; }
            set { if (value == (_sid == null)) _sid = value ? this.sid ?? new byte[0] : null; }
        }
        private string _msgtype;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msgtype")]
        public string msgtype
        {
            get { return _msgtype; }
            set { _msgtype = value; }
        }
        public bool msgtypeSpecified
        {
            get { return _msgtype != null; }
            set { if (value == (_msgtype == null)) _msgtype = value ? this.msgtype ?? "" : null; }
        }
        private uint? _seq;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seq")]
        public uint seq
        {
            get { return _seq ?? default(uint); }
            set { _seq = value; }
        }
        public bool seqSpecified
        {
            get { return _seq != null; }
            set { if (value == (_seq == null)) _seq = value ? this.seq : (uint?)null; }
        }
        private uint? _ack;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ack")]
        public uint ack
        {
            get { return _ack ?? default(uint); }
            set { _ack = value; }
        }
        public bool ackSpecified
        {
            get { return _ack != null; }
            set { if (value == (_ack == null)) _ack = value ? this.ack : (uint?)null; }
        }
        private bool? _urgent;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"urgent")]
        public bool urgent
        {
            get { return _urgent ?? default(bool); }
            set { _urgent = value; }
        }
        public bool urgentSpecified
        {
            get { return _urgent != null; }
            set { if (value == (_urgent == null)) _urgent = value ? this.urgent : (bool?)null; }
        }
        private int? _msgtype2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"msgtype2")]
        public int msgtype2
        {
            get { return _msgtype2 ?? default(int); }
            set { _msgtype2 = value; }
        }
        public bool msgtype2Specified
        {
            get { return _msgtype2 != null; }
            set { if (value == (_msgtype2 == null)) _msgtype2 = value ? this.msgtype2 : (int?)null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
