using System.Collections.Generic;
using System.Dynamic;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    /// <summary>
    /// FieldMapping has no initialiser, so it is null unless the caller sends it.
    /// </summary>
    public class ImportContactsRequest
    {
        /// <summary>
        /// Each row is an ExpandoObject, so spreadsheet column names become free-form keys rather
        /// than fixed properties.
        /// </summary>
        public List<ExpandoObject> Contacts { get; set; } = new();
        public string UserId { get; set; }
        public int AgencyId { get; set; }
        // mapeia os campos no Excel para os campos do sistema
        public Dictionary<string, string> FieldMapping { get; set; }
        public string DefaultPhoneCountryCode { get; set; }  // Prefixo padrão para telefones sem prefixo (ex: "351")
        public bool UpdateDuplicates { get; set; } = false;  // Se true, atualiza contatos existentes com novos dados do Excel, mesmo que já tenha dados preexistentes

        /// <summary>País (Id 2 = Portugal) aplicado a todos os contactos quando a coluna Pais/Pa/País/Nationality não está mapeada.</summary>
        public long? DefaultCountryId { get; set; }

        /// <summary>Id do upload do ficheiro (obtido no preview). Se o ficheiro tiver sido removido (retenção 30 dias), a importação falha com FileNotFoundException e não cria ficheiros de resultados.</summary>
        public string? UploadId { get; set; }
    }
}
