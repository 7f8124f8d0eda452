namespace calc_z_p_byIntgrl
{
	public static class Module1
	{
		// p = P(Z >= z): the normal density integrated from z to 10 by Simpson's rule.
		public static double lg(double z)
		{
			// Beyond +-10 the tail is below 1e-23, so z is held inside [-10, 10].
			double a = System.Math.Min(System.Math.Max(z, -10.0), 10.0);
			int n = 4000;
			double h = (10.0 - a) / n;
			double sum = 0.0;
			for (int i = 0; i <= n; i++)
			{
				double t = a + i * h;
				double w = (i == 0 || i == n) ? 1.0 : ((i % 2 == 1) ? 4.0 : 2.0);
				sum += w * System.Math.Exp(-t * t / 2.0);
			}
			return sum * h / 3.0 / System.Math.Sqrt(2.0 * System.Math.PI);
		}

		// The z with lg(z) = p, by bisection: lg falls as z grows.
		public static double lh(double p)
		{
			double lo = -10.0;
			double hi = 10.0;
			for (int i = 0; i < 60; i++)
			{
				double mid = (lo + hi) / 2.0;
				if (Module1.lg(mid) > p)
				{
					lo = mid;
				}
				else
				{
					hi = mid;
				}
			}
			return (lo + hi) / 2.0;
		}
	}
}
