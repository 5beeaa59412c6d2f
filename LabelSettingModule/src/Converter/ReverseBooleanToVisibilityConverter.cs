/*
 * Maps a boolean to a Visibility in reverse, so true yields FalseValue and false yields TrueValue,
 * and ConvertBack undoes this.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace LabelSettingModule.Converter
{
	public class ReverseBooleanToVisibilityConverter : IValueConverter
	{
		private Visibility m_TrueValue;
		private Visibility m_FalseValue;
		/// <summary>
		/// These defaults make true collapse the element and false show it.
		/// </summary>
		public ReverseBooleanToVisibilityConverter()
		{
			this.TrueValue = Visibility.Visible;
			this.FalseValue = Visibility.Collapsed;
		}

		#region Properties
		public Visibility TrueValue
		{
			get { return this.m_TrueValue; }
			set { this.m_TrueValue = value; }
		}

		public Visibility FalseValue
		{
			get { return this.m_FalseValue; }
			set { this.m_FalseValue = value; } 
		}
		#endregion

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			// A null value converts to false and so yields TrueValue, which is Visible by default.
			return (System.Convert.ToBoolean(value)) ? FalseValue : TrueValue;
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			// Any value other than TrueValue, including Hidden, maps back to true.
			return (this.TrueValue.Equals(value)) ? false : true;
		}

		#endregion
	}
}
