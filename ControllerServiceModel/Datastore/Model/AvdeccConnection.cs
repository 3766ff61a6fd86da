namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>This class represents an AVDECC connection link between 2 streams.</summary>
	public class AvdeccConnection : IAvdeccConnection
	{
		/// <summary>Initializes a new instance of the AvdeccConnection class.</summary>
		public AvdeccConnection(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, AvdeccConnectionType connectionType = AvdeccConnectionType.Unknown)
		{
			ListenerEntityId = listenerEntityId;
			ListenerStreamIndex = listenerStreamIndex;
			TalkerEntityId = talkerEntityId;
			TalkerStreamIndex = talkerStreamIndex;
			// A connection built from ids or from a ConnectedEvent always starts as CONNECTED.
			// Only the copy constructor carries over another status.
			Status = IAvdeccConnection.AvdeccConnectionStatus.CONNECTED;
			ConnectionType = connectionType;
		}

		/// <summary>Initializes a new instance of the AvdeccConnection class.</summary>
		public AvdeccConnection(IAvdeccConnection connection)
		{
			ListenerEntityId = connection.ListenerEntityId;
			ListenerStreamIndex = connection.ListenerStreamIndex;
			TalkerEntityId = connection.TalkerEntityId;
			TalkerStreamIndex = connection.TalkerStreamIndex;
			// All six values, including Status, are copied from any IAvdeccConnection.
			Status = connection.Status;
			ConnectionType = connection.ConnectionType;
		}

		/// <summary>Initializes a new instance of the AvdeccConnection class.</summary>
		public AvdeccConnection(ConnectedEvent ev)
			: this(ev.ListenerEntityId, ev.ListenerStreamIndex, ev.TalkerEntityId, ev.TalkerStreamIndex, ev.Type)
		{
		}

		/// <summary>Gets the listenerEntityId of the AvdeccConnection.</summary>
		public virtual ulong ListenerEntityId
		{
			get;
			private set;
		}

		/// <summary>Gets the listenerStreamIndex of the AvdeccConnection.</summary>
		public virtual ushort ListenerStreamIndex
		{
			get;
			private set;
		}

		/// <summary>Gets the talkerEntityId of the AvdeccConnection.</summary>
		public virtual ulong TalkerEntityId
		{
			get;
			private set;
		}

		/// <summary>Gets the talkerStreamIndex of the AvdeccConnection.</summary>
		public virtual ushort TalkerStreamIndex
		{
			get;
			private set;
		}

		/// <summary>Gets the connectionType of the AvdeccConnection.</summary>
		public virtual AvdeccConnectionType ConnectionType
		{
			get;
			private set;
		}

		/// <summary>Gets or sets the status of the AvdeccConnection.</summary>
		public virtual IAvdeccConnection.AvdeccConnectionStatus Status
		{
			get;
			set;
		}

		/// <inheritdoc cref="object.Equals(object?)"/>
		public override bool Equals(object? obj)
		{
			// Any IAvdeccConnection implementation can compare equal, not only this class.
			IAvdeccConnection? c = obj as IAvdeccConnection;
			if (c == null)
				return false;

			return ListenerEntityId == c.ListenerEntityId
				&& ListenerStreamIndex == c.ListenerStreamIndex
				&& TalkerEntityId == c.TalkerEntityId
				&& TalkerStreamIndex == c.TalkerStreamIndex
				&& ConnectionType == c.ConnectionType
				&& Status == c.Status;
		}

		/// <inheritdoc cref="object.GetHashCode"/>
		public override int GetHashCode()
		{
			// Status is left out of the hash, so equal connections still hash alike and changing
			// Status does not change the hash. Equals still compares Status.
			return HashCode.Combine(ListenerEntityId, ListenerStreamIndex, TalkerEntityId, TalkerStreamIndex, ConnectionType);
		}

		
		/// <inheritdoc cref="object.ToString()"/>
		public override string ToString()
		{
			// The listener comes first, then the talker after the '<', then the status.
			return $"{ControllerServiceModel.Utils.EntityIdToHex(this.ListenerEntityId)} {ListenerStreamIndex} < {Utils.EntityIdToHex(TalkerEntityId)} {TalkerStreamIndex} {Status}";
		}
	}
}
