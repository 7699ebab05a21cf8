/*
 * Declares StageChannelData, a message that holds only a repeated list of StageChannelChildData on
 * field 1, plus any extension data.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageChannelData")]
  public partial class StageChannelData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Get-only and initialised to an empty list, so callers add to it rather than replacing it;
    /// with no Specified flag, an empty list simply writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infoStageChannelChildData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<goldenknightorigin_common.StageChannelChildData> infoStageChannelChildData { get; } = new global::System.Collections.Generic.List<goldenknightorigin_common.StageChannelChildData>();

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
