/*
 * Carries a text and an integer value as public fields for the streaming events.
 */
using System;

namespace TAST200.Shared.Drivers.BK.USBAudio
{
	public class StreamingEventArgs : EventArgs
	{
		public string _text;
		public int _value;

		public StreamingEventArgs(string text, int value)
		{
			_text = text;
			_value = value;
		}
	}
}
