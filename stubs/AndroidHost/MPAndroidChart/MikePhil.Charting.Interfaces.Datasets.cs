// Stand-in for MPAndroidChart (MikePhil.Charting.Interfaces.Datasets): the data-set interfaces chart data takes.
using Android.Runtime;
using Java.Interop;
using MikePhil.Charting.Data;
using MikePhil.Charting.Formatter;

namespace MikePhil.Charting.Interfaces.Datasets
{
	/// <summary>
	/// Only four of the library interface's many members are declared in this stub.
	/// </summary>
	[Register ("com/github/mikephil/charting/interfaces/datasets/IDataSet", "", "MikePhil.Charting.Interfaces.Datasets.IDataSetInvoker")]
	public interface IDataSet : IJavaObject, IJavaPeerable
	{
		int EntryCount { get; }
		string Label { get; set; }
		ValueFormatter ValueFormatter { get; set; }

		Entry GetEntryForIndex (int index);
	}

	[Register ("com/github/mikephil/charting/interfaces/datasets/IBarDataSet", "", "MikePhil.Charting.Interfaces.Datasets.IBarDataSetInvoker")]
	public interface IBarDataSet : IDataSet
	{
	}

	[Register ("com/github/mikephil/charting/interfaces/datasets/ILineDataSet", "", "MikePhil.Charting.Interfaces.Datasets.ILineDataSetInvoker")]
	public interface ILineDataSet : IDataSet
	{
	}
}
