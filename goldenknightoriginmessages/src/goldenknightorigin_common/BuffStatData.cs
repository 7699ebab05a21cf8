using System;

namespace goldenknightorigin_common
{
    #if!NO_RUNTIME
    [global::ProtoBuf.ProtoContract(Name=@"BuffStatData")]
    #endif
    [global::System.Serializable]
    public class BuffStatData : global::ProtoBuf.IExtensible  
    {
        private uint? _StatType;
        private float? _StatValue;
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
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StatValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        #endif
        public float StatValue
        {
            get { return _StatValue ?? default(float); }
            set { _StatValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StatValueSpecified
        {
            get { return _StatValue != null; }
            set { if (value == (_StatValue== null)) _StatValue = value ? this.StatValue : (float?)null; }
        }
        private bool ShouldSerializeStatValue() { return StatValueSpecified; }
        private void ResetStatValue() { StatValueSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
