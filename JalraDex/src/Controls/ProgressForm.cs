namespace JalraDex.Controls
{
	// JalraDex's progress window is 051's JalveTro.ProgressForm (same static ShowProgress/SetValue/CloseProgress): joined by inheritance.
	public class ProgressForm : JalveTro.ProgressForm
	{
	}
}
