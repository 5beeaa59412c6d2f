namespace InterfaceProject
{
    /// <summary>
    /// Sends the program's e-mail, resolved from the container as "EmailService".
    /// </summary>
    public interface IEmailService
    {
    }
}
