namespace syveza
{
    /// <summary>
    /// A client's e-file state, from the first field of its Efile1 record: 0 not filed, 1 short
    /// form, 2 long form, 3 credit. No record gives 0.
    /// </summary>
    public class Efiledataextra
    {
        private int efileconfirmado = 0;

        public Efiledataextra(string servidor, string cliente)
        {
            Cautom c = new Cautom();
            Clasedata dt = new Clasedata();
            string[] datos = c.BinRecordLectorI(cliente + dt.Efile1, servidor);
            if (datos != null)
                efileconfirmado = c.tranformacadeainte(datos[0]);
        }

        public int EfileConfirmado
        {
            get { return efileconfirmado; }
        }
    }
}
