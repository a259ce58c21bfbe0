/*
 * Holds one tunnel-structure result row as plain settable properties, with no logic or validation.
 */
using System;

namespace Sylavex.EngineeringService.TunnelStructures;

public class TunnelResult
{
    public Guid ID { get; set; }
        
    /// <summary>
    /// Nullable, so a row can exist without a linked calculation, and code reading it must handle
    /// null.
    /// </summary>
    public Guid? CalculationID { get; set; }
        
    public int Num { get; set; }
        
    public string RockType { get; set; }
        
    public string Condition { get; set; }
        
    public string Part { get; set; }
        
    public int Number { get; set; }
        
    public double N { get; set; }
        
    public double Q { get; set; }
        
    public double M { get; set; }
        
    public double U { get; set; }
        
    public double V { get; set; }
        
    public double O { get; set; }
}
