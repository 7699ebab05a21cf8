/*
 * Defines a protobuf-net request with one optional flag, UseCash, at tag 1. Its nullable field
 * separates a flag that was never sent from an explicit false, and unknown fields survive in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqGetTogetherGacha")]
    public class ReqGetTogetherGacha : IExtensible
    {
        private bool? _UseCash;

        public ReqGetTogetherGacha() {}

        [ProtoMember(1, IsRequired = false, Name=@"UseCash", DataFormat = DataFormat.Default)]
        public bool UseCash
        {
            // An absent flag reads as false, the same as an explicit false, so check
            // UseCashSpecified to tell them apart.
            get { return _UseCash ?? default(bool); }
            set { _UseCash = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool UseCashSpecified
        {
          get { return _UseCash != null; }
          set {
            if (value == (_UseCash == null))
              _UseCash = value ? UseCash : (bool?)null;
          }
        }
        /// <summary>
        /// Returning false here leaves tag 1 out of the bytes entirely, rather than writing false.
        /// </summary>
        private bool ShouldSerializeUseCash() { return UseCashSpecified; }
        private void ResetUseCash() { UseCashSpecified = false; }

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
