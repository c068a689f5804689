/*
 * Holds a native alarm receiver pointer and passes alarm and error notifications to delegates the
 * caller sets. Set the callbacks before OnAlarm or OnError run, because both call their delegate
 * directly. Dispose frees the receiver through Module1.DeleteAlarmRcv and clears the delegates.
 */
using System;
namespace PSALARM32
{
	public class PSALARMWrapper : IDisposable
	{
		private unsafe void ReleaseAlarmReceiver()
		{
			Module1.DeleteAlarmRcv(this.m_IPSAPI);
			this.m_IPSAPI = null;
			this.m_delegate_alarm = null;
			this.m_delegate_error = null;
			// Keeps the wrapper reachable until the native delete and field clearing finish.
			GC.KeepAlive(this);
		}

		public void SetCallbackAlarm(DELEGATE_ALARM callback)
		{
			this.m_delegate_alarm = callback;
		}

		public void SetCallbackError(DELEGATE_ERROR callback)
		{
			this.m_delegate_error = callback;
		}

		public void OnAlarm(string timeDate, string ipaddr, int channel, int alarmType, string messageID, string messageText, string information)
		{
			this.m_delegate_alarm(timeDate, ipaddr, channel, alarmType, messageID, messageText, information);
		}

		public void OnError(int errorCode, string description)
		{
			this.m_delegate_error(errorCode, description);
		}

		protected virtual void Dispose(bool disposing)
		{
			// A false argument releases nothing.
			if (disposing)
			{
				this.ReleaseAlarmReceiver();
				return;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private DELEGATE_ALARM m_delegate_alarm;

		private DELEGATE_ERROR m_delegate_error;

		private unsafe IAlarmRcv* m_IPSAPI;

		private unsafe AppCallback* m_callback;
	}
}
