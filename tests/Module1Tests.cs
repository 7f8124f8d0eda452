/*
 * Checks that lh inverts lg to six places and that lg(-z) equals 1 - lg(z).
 */
namespace calc_z_p_byIntgrl.Tests
{
	public class Module1Tests
	{
		[Xunit.Fact]
		public void LhUndoesLgAndLgIsSymmetric()
		{
			foreach (double z in new double[] { -2.5, 0.0, 0.7, 3.2 })
			{
				Xunit.Assert.Equal(z, Module1.lh(Module1.lg(z)), 6);
				Xunit.Assert.Equal(1.0 - Module1.lg(z), Module1.lg(-z), 9);
			}
		}
	}
}
