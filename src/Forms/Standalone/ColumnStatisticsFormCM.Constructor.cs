using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Forms.Standalone
{
	public partial class ColumnStatisticsFormCM
	{
		// Where a module's data comes from: Grid is the sheet grid of Excel.
		private static class TypeDataSource
		{
			public const TypeSourceEnum Grid = TypeSourceEnum.Excel;
		}

		public ColumnStatisticsFormCM()
		{
			InitializeComponent();
		}
	}
}
