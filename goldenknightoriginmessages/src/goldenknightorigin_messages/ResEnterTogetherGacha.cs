/*
 * Defines a protobuf-net response that pairs a repeated list of TogetherGachaInfo entries at tag 1
 * with an optional unsigned TotalGold at tag 2. The list is created with the object and has no
 * setter, so decoding appends into it and callers change it with Add or Clear rather than by
 * replacing it. TotalGold tracks presence through a nullable field and its Specified flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResEnterTogetherGacha")]
    public class ResEnterTogetherGacha : IExtensible
    {
        public ResEnterTogetherGacha() {}

        /// <summary>
        /// Because the list is readonly and created here, the property is never null, and an empty
        /// list writes nothing for tag 1.
        /// </summary>
        private readonly List<goldenknightorigin_common.TogetherGachaInfo> _listTogetherGachaInfo = new List<goldenknightorigin_common.TogetherGachaInfo>();
        
        [ProtoMember(1, Name=@"listTogetherGachaInfo", DataFormat = DataFormat.Default)]
        public List<goldenknightorigin_common.TogetherGachaInfo> listTogetherGachaInfo
        {
            get { return _listTogetherGachaInfo; }
        }

        private uint? _TotalGold;
        [ProtoMember(2, IsRequired = false, Name=@"TotalGold", DataFormat = DataFormat.TwosComplement)]
        public uint TotalGold
        {
            // An unset total reads as 0, so check TotalGoldSpecified to tell a missing total from
            // a real 0.
            get { return _TotalGold ?? default(uint); }
            set { _TotalGold = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool TotalGoldSpecified
        {
          get { return _TotalGold != null; }
          set {
            if (value == (_TotalGold == null))
              _TotalGold = value ? TotalGold : (uint?)null;
          }
        }
        private bool ShouldSerializeTotalGold() { return TotalGoldSpecified; }
        private void ResetTotalGold() { TotalGoldSpecified = false; }

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
