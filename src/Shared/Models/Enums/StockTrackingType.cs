/*
 * Integer codes for how stock is tracked, starting at None = 0.
 */
namespace Shared.Models.Enums;

public enum StockTrackingType
{
    None = 0,
    Quantity = 1
}
