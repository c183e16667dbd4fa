using System.ComponentModel;

namespace Almerex.Design.Controls.Events
{
	/// <summary>An event of a dialog control (a Publish or Subscribe child), as the property grid shows it.</summary>
	public abstract class WixControlEvent
	{
		readonly Serialize.DialogControl _control;

		protected WixControlEvent(Serialize.DialogControl control)
		{
			_control = control;
		}

		[Description("The control the event belongs to.")]
		public string Control
		{
			get { return _control.Id; }
		}

		protected static string Value(string value)
		{
			return value == "" ? null : value;
		}
	}

	/// <summary>A control event the control publishes (&lt;Publish&gt;): an event or a property to set, when the condition holds.</summary>
	[DisplayName("Publish")]
	public class WixPublishEvent : WixControlEvent
	{
		readonly Serialize.Publish _publish;

		public WixPublishEvent(Serialize.DialogControl control, Serialize.Publish publish)
			: base(control)
		{
			_publish = publish;
		}

		[Description("The control event (NewDialog, EndDialog, DoAction, ...).")]
		public string Event
		{
			get { return _publish.Event; }
			set { _publish.Event = Value(value); }
		}

		[Description("The property to set, instead of an event.")]
		public string Property
		{
			get { return _publish.Property; }
			set { _publish.Property = Value(value); }
		}

		[Description("The argument of the event, or the value of the property.")]
		public string Argument
		{
			get { return _publish.Value; }
			set { _publish.Value = Value(value); }
		}

		[Description("The condition under which the event is published.")]
		public string Condition
		{
			get { return _publish.Condition; }
			set { _publish.Condition = Value(value); }
		}

		[Description("The order among the control's events.")]
		public string Order
		{
			get { return _publish.Order; }
			set { _publish.Order = Value(value); }
		}
	}

	/// <summary>A control event the control subscribes to (&lt;Subscribe&gt;), setting one of its attributes.</summary>
	[DisplayName("Subscribe")]
	public class WixSubscribeEvent : WixControlEvent
	{
		readonly Serialize.Subscribe _subscribe;

		public WixSubscribeEvent(Serialize.DialogControl control, Serialize.Subscribe subscribe)
			: base(control)
		{
			_subscribe = subscribe;
		}

		[Description("The control event subscribed to.")]
		public string Event
		{
			get { return _subscribe.Event; }
			set { _subscribe.Event = Value(value); }
		}

		[Description("The attribute of the control the event sets.")]
		public string Attribute
		{
			get { return _subscribe.Attribute; }
			set { _subscribe.Attribute = Value(value); }
		}
	}
}
