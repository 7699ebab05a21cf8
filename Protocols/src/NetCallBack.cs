/// <summary>
/// Receives the reply of a web API request: the server's JSON, read with TinyJSON. Error replies
/// (ecode other than "0") come here as well; the receiver reads ecode itself.
/// </summary>
public delegate void NetCallBack(TinyJSON.Variant json);
