/*
 * Defines a protobuf-net response with four optional unsigned fields at tags 1 to 4: GameMode,
 * ItemId, ItemCount and UseGold. Each field has a nullable backing field, a getter that reads 0
 * when absent, a Specified flag and a ShouldSerialize/Reset pair, all sharing that one field. This
 * lets a receiver tell a field the sender omitted from one it sent as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResGetTogetherGacha")]
    public class ResGetTogetherGacha : IExtensible
    {
        /// <summary>
        /// All four fields start null, so a fresh instance encodes no tags until a property is
        /// assigned.
        /// </summary>
        private uint? _GameMode;
        private uint? _ItemId;
        private uint? _ItemCount;
        private uint? _UseGold;

        public ResGetTogetherGacha() {}

        [ProtoMember(1, IsRequired = false, Name=@"GameMode", DataFormat = DataFormat.TwosComplement)]
        public uint GameMode
        {
            // If GameMode is never set, this returns 0 and GameModeSpecified is false. After
            // GameMode = 0 it still returns 0, but the flag is true and tag 1 is written.
            get { return _GameMode ?? default(uint); }
            set { _GameMode = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool GameModeSpecified
        {
          get { return _GameMode != null; }
          set {
            // True on an absent field stores 0, and false clears a present field. A request that
            // matches the current state does nothing, so an existing value is never overwritten.
            if (value == (_GameMode == null))
              _GameMode = value ? GameMode : (uint?)null;
          }
        }
        private bool ShouldSerializeGameMode() { return GameModeSpecified; }
        private void ResetGameMode() { GameModeSpecified = false; }


        [ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint ItemId
        {
            get { return _ItemId ?? default(uint); }
            set { _ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ItemIdSpecified
        {
          get { return _ItemId != null; }
          set {
            if (value == (_ItemId == null))
              _ItemId = value ? ItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeItemId() { return ItemIdSpecified; }
        private void ResetItemId() { ItemIdSpecified = false; }


        [ProtoMember(3, IsRequired = false, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public uint ItemCount
        {
            // An explicit count of 0 and an omitted count both read as 0 here, and only
            // ItemCountSpecified separates them.
            get { return _ItemCount ?? default(uint); }
            set { _ItemCount = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool ItemCountSpecified
        {
          get { return _ItemCount != null; }
          set {
            if (value == (_ItemCount == null))
              _ItemCount = value ? ItemCount : (uint?)null;
          }
        }
        private bool ShouldSerializeItemCount() { return ItemCountSpecified; }
        private void ResetItemCount() { ItemCountSpecified = false; }


        [ProtoMember(4, IsRequired = false, Name=@"UseGold", DataFormat = DataFormat.TwosComplement)]
        public uint UseGold
        {
            get { return _UseGold ?? default(uint); }
            set { _UseGold = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool UseGoldSpecified
        {
          get { return _UseGold != null; }
          set {
            if (value == (_UseGold == null))
              _UseGold = value ? UseGold : (uint?)null;
          }
        }
        private bool ShouldSerializeUseGold() { return UseGoldSpecified; }
        private void ResetUseGold() { UseGoldSpecified = false; }

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
