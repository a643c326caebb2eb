using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Development
{
    /// <summary>
    /// Request para atualizar as tipologias de parqueamento de um empreendimento
    /// Chave: Tipo de parqueamento (ex: "Cave 1", "Cave 2", "Cobertura", etc.)
    /// Valor: Quantidade de parqueamentos desse tipo
    /// </summary>
    public class UpdateDevelopmentParkingRequest
    {
        /// <summary>
        /// Dicionário onde:
        /// - Chave: Tipo de parqueamento (ex: "Cave 1", "Cave 2", "Cobertura", "Superfície", etc.)
        /// - Valor: Quantidade de parqueamentos desse tipo (número inteiro >= 0)
        /// </summary>
        public Dictionary<string, int> ParkingByTypology { get; set; } = new Dictionary<string, int>();
    }
}
