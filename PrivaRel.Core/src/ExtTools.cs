using System;

using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using PrivaRel.Core.Services;
using Cynovio.YanZhi.AppModel;
using System.Runtime.CompilerServices;

namespace PrivaRel.Core
{


	/// <summary>
	/// Collection相关扩展
	/// </summary>
	public static class ExtTools
	{
		/// <summary>
		/// InsertRange 将IEnumerable逐个插入到Collection头部
		/// </summary>
		public static ObservableCollection<T> InsertRange<T>(this ObservableCollection<T> value, int index, IEnumerable<T> collection)
		{
			if (collection == null)
				return value;

			foreach (var i in collection)
				value.Insert(0, i);

			return value;
		}

		/// <summary>
		/// AddRange 在Collection尾部添加IEnumerable
		/// </summary>
		public static ObservableCollection<T> AddRange<T>(this ObservableCollection<T> value, IEnumerable<T> collection)
		{

			if (collection == null)
				return value;

			foreach (var i in collection)
				value.Add(i);

			return value;
		}
		/// <summary>
		/// RemoveRange 在Collection中删除IEnumerable
		/// </summary>
		public static ObservableCollection<T> RemoveRange<T>(this ObservableCollection<T> value, IEnumerable<T> collection)
		{

			if (collection == null)
				return value;

			foreach (var i in collection)
				value.Remove(i);


			return value;
		}


		/// <summary>
		/// 版本号比较
		/// </summary>
		public static int CompareVersion(this string thisVersion, string version)
		{

			if (string.IsNullOrWhiteSpace(thisVersion) || string.IsNullOrWhiteSpace(version))
			{
				return 0;
			}

			var versionArr1 = thisVersion.Split('.');
			var versionArr2 = version.Split('.');
			int idx = 0;
			int minLength = Math.Min(versionArr1.Length, versionArr2.Length);
			int diff = 0;
			while (idx < minLength
				   && (diff = versionArr1[idx].Length - versionArr2[idx].Length) == 0
				   && (diff = versionArr1[idx].CompareTo(versionArr2[idx])) == 0)
			{
				++idx;
			}
			diff = (diff != 0) ? diff : versionArr1.Length - versionArr2.Length;
			return diff;
		}

		/// <summary>
		/// 将一个对象的属性值复制到当前实例的属性上，通过属性名称匹配。
		/// </summary>
		/// <param name="thisObj">当事实例</param>
		/// <param name="obj">提供数据的实例</param>
		public static void CopyPropertyValueFrom<T>(this T thisObj, object obj)
		{
			foreach (var property in obj.GetType().GetRuntimeProperties())
			{
				if (!property.CanRead) continue;
				var compareProperty = thisObj.GetType().GetRuntimeProperty(property.Name);
				if (compareProperty != null && compareProperty.PropertyType == property.PropertyType &&
					compareProperty.CanWrite)
				{
					compareProperty.SetValue(thisObj, property.GetValue(obj));
				}

				var compareField = thisObj.GetType().GetRuntimeField(property.Name);
				if (compareField != null)
				{
					if (compareField.FieldType.Name == "INC`1")
					{
						var incValue = compareField.GetValue(thisObj);

						var incProperty =
							incValue.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name == "Value");

						if (incProperty.PropertyType == property.PropertyType)
						{
							incProperty?.SetValue(incValue, property.GetValue(obj));
						}
					}
					else if (compareField.FieldType == property.PropertyType)
					{
						compareField.SetValue(thisObj, property.GetValue(obj));
					}
				}
			}
		}

		/// <summary>
		/// DateTime to unix-timestamp
		/// </summary>
		public static long ToUnixStamp(this DateTime dt)
		{
			return (dt.ToUniversalTime().Ticks - 621355968000000000) / 10000000;
		}

		public static string ToDescription(this TimeSpan span)
		{
			var desc = string.Empty;

			if (span.Days > 0)
			{
				desc += span.Days + "天";
			}
			if (span.Hours > 0)
			{
				desc += span.Hours + "时";
			}
			if (span.Minutes > 0)
			{
				desc += span.Minutes + "分";
			}
			if (span.Seconds > 0)
			{
				desc += span.Seconds + "秒";
			}

			return desc;
		}

		public static IMvxAsyncCommand ToAsyncCommand(this IMvxCommand command)
		{
			return command as IMvxAsyncCommand;
		}

		/// <summary>
		/// 对字符串进行一次统一的加密
		/// </summary>
		public static string Encrypt(this string value)
		{

			if (string.IsNullOrWhiteSpace(value))
			{
				return "";
			}

			var chars = value.ToCharArray();

			for (int i = 0; i < chars.Length; i++)
			{
				var c = chars[i];
				if ((c >= 33) && (c <= 126))
				{
					chars[i] = ++c;
				}
			}

			return string.Join("", chars);
		}

		/// <summary>
		/// 对字符串进行一次统一的解密
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static string Decrypt(this string value)
		{

			if (string.IsNullOrWhiteSpace(value))
			{
				return "";
			}

			var chars = value.ToCharArray();

			for (int i = 0; i < chars.Length; i++)
			{
				var c = chars[i];
				if ((c >= 33) && (c <= 127))
				{
					chars[i] = --c;
				}
			}

			return string.Join("", chars);
		}


		/// <summary>
		/// string.Format 的简写
		/// </summary>
		public static string Fmt(this string format, params object[] args)
		{
			return string.Format(format, args);
		}

		/// <summary>
		/// Avoid Warning For Fire And Forget Task. You can use this extension,if you do not care about the result of your task.
		/// </summary>
		/// <param name="task">your task</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void NoWarning(this Task task)
		{


		}
	}
}
