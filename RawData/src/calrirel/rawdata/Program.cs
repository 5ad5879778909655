/*
 * A console harness that points GetData at the first argument, or a built-in URL, and runs a photo
 * lookup, a user listing and a keyword search in turn. After each step it prints any exception
 * message and waits for a key, so a failure does not skip the later steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SharerData;

namespace RawData
{
	public class Program
	{
		static void Main(string[] args)
		{
			string url = "http://api.photozou.jp/rest/";
			if (args.Length > 0) url = args[0];
			GetData getD = new GetData (url);
			List<Photo> photList = new List<Photo>();
			Photo hoge = new Photo ();

			try {
				hoge = getD.Get_APhotoInfo (29755566);
			} catch (Exception e) {
				System.Console.WriteLine (e.Message);
			}
			Console.ReadKey ();

			try {
				photList = getD.PhotoListPublic("108484", SharerData.Type_Get.everyone,4);
			} catch (Exception e) {
				System.Console.WriteLine (e.Message);
			}
			Console.ReadKey ();

			try {
				photList = getD.SearchPublic ("海", 15, Type_Content.photo, Type_Order.date, Copyright.creativecommons);
			} catch (Exception e) {
				System.Console.WriteLine (e.Message);
			}

			Console.ReadKey ();
		}
	}
}
