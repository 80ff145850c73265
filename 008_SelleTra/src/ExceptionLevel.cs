/*
 * Defines two severity levels; Error is the default value zero.
 */
namespace SelleTra {
    enum ExceptionLevel { Error, Warning }
}
