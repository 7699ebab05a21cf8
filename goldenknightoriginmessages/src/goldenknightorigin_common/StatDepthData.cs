using System;

namespace goldenknightorigin_common
{
    #if!NO_RUNTIME
    [global::ProtoBuf.ProtoContract(Name=@"StatDepthData")]
    #endif
    [global::System.Serializable]
    public class StatDepthData : global::ProtoBuf.IExtensible  
    {
        private float? _StatValue;
        private uint? _Depth;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        #endif
        public uint Depth
        {
            get { return _Depth ?? default(uint); }
            set { _Depth = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DepthSpecified
        {
            get { return _Depth != null; }
            set { if (value == (_Depth== null)) _Depth = value ? this.Depth : (uint?)null; }
        }
        private bool ShouldSerializeDepth() { return DepthSpecified; }
        private void ResetDepth() { DepthSpecified = false; }
        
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
