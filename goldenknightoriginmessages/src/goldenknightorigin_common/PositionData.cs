using System;

namespace goldenknightorigin_common
{
    #if!NO_RUNTIME
    [global::ProtoBuf.ProtoContract(Name=@"PositionData")]
    #endif
    [global::System.Serializable]
    public class PositionData : global::ProtoBuf.IExtensible  
    {
        private float? _x;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        #endif
        public float x
        {
            get { return _x ?? default(float); }
            set { _x = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool xSpecified
        {
            get { return _x != null; }
            set { if (value == (_x== null)) _x = value ? this.x : (float?)null; }
        }
        private bool ShouldSerializex() { return xSpecified; }
        private void Resetx() { xSpecified = false; }
        
        private float? _y;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        #endif
        public float y
        {
            get { return _y ?? default(float); }
            set { _y = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ySpecified
        {
            get { return _y != null; }
            set { if (value == (_y== null)) _y = value ? this.y : (float?)null; }
        }
        private bool ShouldSerializey() { return ySpecified; }
        private void Resety() { ySpecified = false; }
        
        private float? _z;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        #endif
        public float z
        {
            get { return _z ?? default(float); }
            set { _z = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zSpecified
        {
            get { return _z != null; }
            set { if (value == (_z== null)) _z = value ? this.z : (float?)null; }
        }
        private bool ShouldSerializez() { return zSpecified; }
        private void Resetz() { zSpecified = false; }
        
        private float? _angle;
        #if!NO_RUNTIME
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        #endif
        public float angle
        {
            get { return _angle ?? default(float); }
            set { _angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool angleSpecified
        {
            get { return _angle != null; }
            set { if (value == (_angle== null)) _angle = value ? this.angle : (float?)null; }
        }
        private bool ShouldSerializeangle() { return angleSpecified; }
        private void Resetangle() { angleSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
