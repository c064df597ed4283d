/*
 * Callback shape that carries an event type with one integer and one string payload.
 */
namespace Jalvador.UnifiedApi
{
	public delegate void ConnectionEventHandler(EventType eventType, long integerData, string stringData);

} // Namespace Jalvador.UnifiedApi.
