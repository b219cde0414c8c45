using System;

namespace Proto {
/// <summary>
/// Pooled message registered in ProtoFactory. No code sets or reads a field of it, so it has no
/// slots: it encodes empty and skips every field it is sent.
/// </summary>
public class ProtoScriptAdvance : ProtoMessage, IDisposable, IObjectInPool{

	public ProtoScriptAdvance() {
		this.m_field_size = 0uL;
		init_fields();
		reset();
	}

	public void reset() {
	}

	/// <summary>
	/// Returns this instance to the factory pool; do not use it afterwards.
	/// </summary>
	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<ProtoScriptAdvance>("ProtoScriptAdvance", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
	}
}

}
