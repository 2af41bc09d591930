/*
 * Serializable data pairing a SilentPay flag with one VelletixTransaction; it has no logic of its
 * own.
 */
using Velletix.Integration;
using System;

namespace Resto.Front.Api.Velletix
{
    [Serializable]
    public class PaymentAdditionalData
    {
        public bool SilentPay { get; set; }

        public VelletixTransaction Transaction { get; set; }
    }
}
