/*
 * Wraps LocalNotification calls, turning second counts into TimeSpan or millisecond delays and
 * giving each notification the same fixed color.
 */
using System;
using UnityEngine;

namespace Minevex
{
	public class JMLocalNotification
	{
		public JMLocalNotification()
		{
		}

		public static void init()
		{
		}

		public static void NotificationMessage( int id,string title,string message,int delay)
		{
			// A TimeSpan of delay seconds, e.g. 90 gives 1:30.
			var fireTime = new System.TimeSpan(0, 0, delay);
			LocalNotification.SendNotification(id, fireTime, title, message, new Color32(0xff, 0x44, 0x44, 255));
		}

		public static void NotificationMessageByDate(int id, string title, string message, int year, int month, int day, int hour, int minute, int second)
		{

		}

		/// <summary>
		/// Returns the id LocalNotification produces; first fires after delay seconds, then every
		/// repeat seconds.
		/// </summary>
		public static int NotificationRepeatMessage(int delay,int repeat, string title , string message)
		{
			System.TimeSpan fireTime = new System.TimeSpan(0, 0, delay);
			System.TimeSpan repeatTime = new System.TimeSpan(0, 0, repeat);
			return  LocalNotification.SendRepeatingNotification(fireTime, repeatTime, title, message, new Color32(0xff, 0x44, 0x44, 255));
		}

		public static void NotificationRepeatMessage(int id ,int delay, int repeat, string title, string message)
		{
			// This overload takes milliseconds; seconds are widened to long before multiplying.
			LocalNotification.SendRepeatingNotification(id, (long)delay*1000, (long)repeat*1000, title, message, new Color32(0xff, 0x44, 0x44, 255));

		}

		public static void CancleNotification(int id)
		{
			LocalNotification.CancelNotification(id);
		}

		public static void CleanNotification()
		{
			LocalNotification.ClearNotifications();
		}

	}
}
