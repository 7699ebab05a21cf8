using System;

namespace goldenknightorigin_common
{
    #if!NO_RUNTIME
    [global::ProtoBuf.ProtoContract(Name=@"StatData")]
    #endif
    [global::System.Serializable]
    public class StatData : global::ProtoBuf.IExtensible  
    {
        private readonly global::System.Collections.Generic.List<StatDepthData> _StatDepthDatas = new global::System.Collections.Generic.List<StatDepthData>();
        private uint? _StatType;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint StatType
        {
            get { return _StatType ?? default(uint); }
            set { _StatType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StatTypeSpecified
        {
            get { return _StatType != null; }
            set { if (value == (_StatType== null)) _StatType = value ? this.StatType : (uint?)null; }
        }
        private bool ShouldSerializeStatType() { return StatTypeSpecified; }
        private void ResetStatType() { StatTypeSpecified = false; }
        
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(2, Name=@"StatDepthDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        #endif
        public global::System.Collections.Generic.List<StatDepthData> StatDepthDatas
        {
            get { return _StatDepthDatas; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
