/*
 * Agent summary for display, with name forms computed from FirstName and LastName. It gives a
 * joined full name, the first given name, and a surname chosen by Spanish or Portuguese rules.
 * These values are worked out again on every read and never stored.
 */
using System.Linq;

namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentSummaryInfoResponse
{
    /// <summary>
    /// The null! initializer only silences the nullable warning; the value is still null until set.
    /// </summary>
    public string UserId { get; set; } = null!;

    public string? PhotoUrl { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? AgencyName { get; set; }
    public string? AgencyLegalName { get; set; }
    public string? AgencyRealEstateLicense { get; set; }

    public string? AgentFirstAndLastName
    {
        get
        {
            // A whitespace-only FirstName falls through to LastName alone. The result is an empty
            // string, never null, when both are missing; for example, FirstName " " with LastName
            // "Silva " gives "Silva".
            if (string.IsNullOrWhiteSpace(FirstName))
            {
                return (LastName ?? string.Empty).Trim();
            }
            if (!string.IsNullOrWhiteSpace(LastName))
            {
                // Trim only removes outer spaces, so inner ones stay; "Ana " with "Costa" gives
                // "Ana  Costa", with two spaces.
                return $"{FirstName} {LastName}".Trim();
            }
            return FirstName.Trim();
        }
    }

    public string? Email { get; set; }
    public string? PhoneCountryCode { get; set; }
    public string? Phone { get; set; }

    public string? TreatedFirstName
    {
        get
        {
            // Splits on spaces and drops empty entries, so "  Maria Joana" gives "Maria". A null
            // or whitespace-only FirstName gives null.
            return FirstName?.Split(' ', StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
        }
    }

    // Para Espanhol: OMITE as preposições comuns
    public string? TreatedLastNameEs
    {
        get
        {
            if (string.IsNullOrWhiteSpace(LastName)) return null;
            // The set is rebuilt on each read and compares without case, so "De" is skipped too.
            // For example, "de la Fuente" gives "Fuente", and a surname made only of these words
            // gives null.
            var ignoredWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "de", "da", "do", "dos", "das", "del", "la", "las", "y", "e"
            };
            // Retorna a primeira palavra que não seja uma das ignoradas
            return LastName.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                           .FirstOrDefault(word => !ignoredWords.Contains(word));
        }
    }

    // Para Português: Pega a última palavra (assumindo Apelido/Sobrenome no fim)
    public string? TreatedLastNamePt
    {
        get
        {
            if (string.IsNullOrWhiteSpace(LastName)) return null;
            // Only spaces split words, so "Costa Silva" gives "Silva", while a hyphenated surname
            // stays whole.
            return LastName.Split(' ', StringSplitOptions.RemoveEmptyEntries).LastOrDefault();
        }
    }

    public string? ProfileDescription_PT { get; set; }
    public string? ProfileDescription_ES { get; set; }

    /// <summary>
    /// Defaults to 1 rather than 0 when not set.
    /// </summary>
    public int GenderTypeId { get; set; } = 1;
}
