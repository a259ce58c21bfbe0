/*
 * Plain data record for one result row in the Xaj models, made only of double properties with no
 * logic.
 */
namespace Sylavex.EngineeringService.XajModels;

public class XajResult
{
    /// <summary>
    /// Every property defaults to 0.0, so an unset value reads the same as a computed zero.
    /// </summary>
    public double Dt { get; set; }

    public double Nt { get; set; }

    public double Nw { get; set; }

    public double P { get; set; }

    public double PE { get; set; }

    public double EM { get; set; }

    public double E { get; set; }

    public double RS { get; set; }

    public double QS { get; set; }

    public double RI { get; set; }

    public double QI { get; set; }

    public double RG { get; set; }

    public double QG { get; set; }

    public double QT { get; set; }

    public double QU { get; set; }
}
