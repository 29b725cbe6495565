/*
 * An empty message type that carries no data.
 */
namespace Bootstrapper.UI.Messages;

public class LanguageChangedMessage
{
}
