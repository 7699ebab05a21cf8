// Stand-in for the networking plug-in's protobuf message classes (funapi.*), written from how
// FunMessageSerializer reads and writes them. Not the plug-in's code.
namespace funapi.management.maintenance_message
{
    [global::ProtoBuf.ProtoContract(Name=@"MaintenanceMessage")]
    public class MaintenanceMessage : global::ProtoBuf.IExtensible
    {
        private string _date_start;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"date_start")]
        public string date_start
        {
            get { return _date_start; }
            set { _date_start = value; }
        }
        public bool date_startSpecified
        {
            get { return _date_start != null; }
            set { if (value == (_date_start == null)) _date_start = value ? this.date_start ?? "" : null; }
        }
        private string _date_end;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"date_end")]
        public string date_end
        {
            get { return _date_end; }
            set { _date_end = value; }
        }
        public bool date_endSpecified
        {
            get { return _date_end != null; }
            set { if (value == (_date_end == null)) _date_end = value ? this.date_end ?? "" : null; }
        }
        private string _messages;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"messages")]
        public string messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
        public bool messagesSpecified
        {
            get { return _messages != null; }
            set { if (value == (_messages == null)) _messages = value ? this.messages ?? "" : null; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
