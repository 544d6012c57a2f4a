/*
 * Holds one timing record: a time value, its description and a total.
 */
namespace emo.Core.web;

public class TimeDebug
{
    public double Time { get; set; }
    public string Description { get; set; }
    public double Total { get; set; }
}
