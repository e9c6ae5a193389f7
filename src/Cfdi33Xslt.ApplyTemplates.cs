[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class Cfdi33Xslt {
    
    private static void CfdiImpuestosTemplate(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator) {
        System.Xml.Xsl.Runtime.ElementContentIterator retencionesIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator retencionIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator1 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator2 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator3 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.ElementContentIterator trasladosIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.ElementContentIterator trasladoIterator = default(System.Xml.Xsl.Runtime.ElementContentIterator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator4 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator5 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq6 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator6 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq7 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator7 = default(System.Xml.XPath.XPathNavigator);
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq8 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
        System.Xml.XPath.XPathNavigator xPathNavigator8 = default(System.Xml.XPath.XPathNavigator);
        retencionesIterator.Create(navigator, runtime.GetAtomizedName(314), runtime.GetAtomizedName(368));
        while (retencionesIterator.MoveNext()) {
            retencionIterator.Create(retencionesIterator.Current, runtime.GetAtomizedName(313), runtime.GetAtomizedName(368));
            while (retencionIterator.MoveNext()) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime term1Runtime = runtime;
                seq1 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq1);
                xPathNavigator1 = SyncToNavigator(xPathNavigator1, retencionIterator.Current);
                if (xPathNavigator1.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
                    seq1.AddClone(xPathNavigator1);
                }
                Requerido(term1Runtime, seq1);
                System.Xml.Xsl.Runtime.XmlQueryRuntime term2Runtime = runtime;
                seq2 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq2);
                xPathNavigator2 = SyncToNavigator(xPathNavigator2, retencionIterator.Current);
                if (xPathNavigator2.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) {
                    seq2.AddClone(xPathNavigator2);
                }
                Requerido(term2Runtime, seq2);
            }
        }
        System.Xml.Xsl.Runtime.XmlQueryRuntime term3Runtime = runtime;
        seq3 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq3);
        xPathNavigator3 = SyncToNavigator(xPathNavigator3, navigator);
        if (xPathNavigator3.MoveToAttribute(runtime.GetAtomizedName(127), runtime.GetAtomizedName(1))) {
            seq3.AddClone(xPathNavigator3);
        }
        Opcional(term3Runtime, seq3);
        trasladosIterator.Create(navigator, runtime.GetAtomizedName(22), runtime.GetAtomizedName(368));
        while (trasladosIterator.MoveNext()) {
            trasladoIterator.Create(trasladosIterator.Current, runtime.GetAtomizedName(9), runtime.GetAtomizedName(368));
            while (trasladoIterator.MoveNext()) {
                System.Xml.Xsl.Runtime.XmlQueryRuntime term4Runtime = runtime;
                seq4 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq4);
                xPathNavigator4 = SyncToNavigator(xPathNavigator4, trasladoIterator.Current);
                if (xPathNavigator4.MoveToAttribute(runtime.GetAtomizedName(23), runtime.GetAtomizedName(1))) {
                    seq4.AddClone(xPathNavigator4);
                }
                Requerido(term4Runtime, seq4);
                System.Xml.Xsl.Runtime.XmlQueryRuntime term5Runtime = runtime;
                seq5 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq5);
                xPathNavigator5 = SyncToNavigator(xPathNavigator5, trasladoIterator.Current);
                if (xPathNavigator5.MoveToAttribute(runtime.GetAtomizedName(352), runtime.GetAtomizedName(1))) {
                    seq5.AddClone(xPathNavigator5);
                }
                Requerido(term5Runtime, seq5);
                System.Xml.Xsl.Runtime.XmlQueryRuntime term6Runtime = runtime;
                seq6 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq6);
                xPathNavigator6 = SyncToNavigator(xPathNavigator6, trasladoIterator.Current);
                if (xPathNavigator6.MoveToAttribute(runtime.GetAtomizedName(353), runtime.GetAtomizedName(1))) {
                    seq6.AddClone(xPathNavigator6);
                }
                Requerido(term6Runtime, seq6);
                System.Xml.Xsl.Runtime.XmlQueryRuntime term7Runtime = runtime;
                seq7 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq7);
                xPathNavigator7 = SyncToNavigator(xPathNavigator7, trasladoIterator.Current);
                if (xPathNavigator7.MoveToAttribute(runtime.GetAtomizedName(21), runtime.GetAtomizedName(1))) {
                    seq7.AddClone(xPathNavigator7);
                }
                Requerido(term7Runtime, seq7);
            }
        }
        System.Xml.Xsl.Runtime.XmlQueryRuntime term8Runtime = runtime;
        seq8 = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(seq8);
        xPathNavigator8 = SyncToNavigator(xPathNavigator8, navigator);
        if (xPathNavigator8.MoveToAttribute(runtime.GetAtomizedName(351), runtime.GetAtomizedName(1))) {
            seq8.AddClone(xPathNavigator8);
        }
        Opcional(term8Runtime, seq8);
    }
    
    private static void ApplyTemplates(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator node) {
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        int id;
        if ((node.NodeType == System.Xml.XPath.XPathNodeType.Element)) {
            if (runtime.IsQNameEqual(node, 342, 368)) {
                id = 113;
            }
            else if (runtime.IsQNameEqual(node, 380, 368)) {
                id = 112;
            }
            else if (runtime.IsQNameEqual(node, 391, 368)) {
                id = 111;
            }
            else if (runtime.IsQNameEqual(node, 390, 368)) {
                id = 110;
            }
            else if (runtime.IsQNameEqual(node, 312, 368)) {
                id = 109;
            }
            else if (runtime.IsQNameEqual(node, 229, 368)) {
                id = 108;
            }
            else if (runtime.IsQNameEqual(node, 108, 368)) {
                id = 107;
            }
            else if (runtime.IsQNameEqual(node, 6, 368)) {
                id = 106;
            }
            else if (runtime.IsQNameEqual(node, 67, 368)) {
                id = 105;
            }
            else if (runtime.IsQNameEqual(node, 65, 368)) {
                id = 104;
            }
            else if (runtime.IsQNameEqual(node, 379, 368)) {
                id = 103;
            }
            else if (runtime.IsQNameEqual(node, 367, 368)) {
                id = 102;
            }
            else if (runtime.IsQNameEqual(node, 394, 356)) {
                id = 101;
            }
            else if (runtime.IsQNameEqual(node, 9, 326)) {
                id = 100;
            }
            else if (runtime.IsQNameEqual(node, 313, 326)) {
                id = 99;
            }
            else if (runtime.IsQNameEqual(node, 22, 326)) {
                id = 98;
            }
            else if (runtime.IsQNameEqual(node, 314, 326)) {
                id = 97;
            }
            else if (runtime.IsQNameEqual(node, 342, 326)) {
                id = 96;
            }
            else if (runtime.IsQNameEqual(node, 341, 326)) {
                id = 95;
            }
            else if (runtime.IsQNameEqual(node, 325, 326)) {
                id = 94;
            }
            else if (runtime.IsQNameEqual(node, 395, 326)) {
                id = 93;
            }
            else if (runtime.IsQNameEqual(node, 310, 311)) {
                id = 92;
            }
            else if (runtime.IsQNameEqual(node, 312, 311)) {
                id = 91;
            }
            else if (runtime.IsQNameEqual(node, 229, 311)) {
                id = 90;
            }
            else if (runtime.IsQNameEqual(node, 9, 311)) {
                id = 89;
            }
            else if (runtime.IsQNameEqual(node, 313, 311)) {
                id = 88;
            }
            else if (runtime.IsQNameEqual(node, 396, 311)) {
                id = 87;
            }
            else if (runtime.IsQNameEqual(node, 229, 309)) {
                id = 86;
            }
            else if (runtime.IsQNameEqual(node, 397, 309)) {
                id = 85;
            }
            else if (runtime.IsQNameEqual(node, 398, 399)) {
                id = 84;
            }
            else if (runtime.IsQNameEqual(node, 303, 300)) {
                id = 83;
            }
            else if (runtime.IsQNameEqual(node, 299, 300)) {
                id = 82;
            }
            else if (runtime.IsQNameEqual(node, 400, 300)) {
                id = 81;
            }
            else if (runtime.IsQNameEqual(node, 293, 278)) {
                id = 80;
            }
            else if (runtime.IsQNameEqual(node, 285, 278)) {
                id = 79;
            }
            else if (runtime.IsQNameEqual(node, 282, 278)) {
                id = 78;
            }
            else if (runtime.IsQNameEqual(node, 281, 278)) {
                id = 77;
            }
            else if (runtime.IsQNameEqual(node, 280, 278)) {
                id = 76;
            }
            else if (runtime.IsQNameEqual(node, 67, 278)) {
                id = 75;
            }
            else if (runtime.IsQNameEqual(node, 279, 278)) {
                id = 74;
            }
            else if (runtime.IsQNameEqual(node, 65, 278)) {
                id = 73;
            }
            else if (runtime.IsQNameEqual(node, 401, 278)) {
                id = 72;
            }
            else if (runtime.IsQNameEqual(node, 402, 403)) {
                id = 71;
            }
            else if (runtime.IsQNameEqual(node, 229, 260)) {
                id = 70;
            }
            else if (runtime.IsQNameEqual(node, 259, 260)) {
                id = 69;
            }
            else if (runtime.IsQNameEqual(node, 404, 260)) {
                id = 68;
            }
            else if (runtime.IsQNameEqual(node, 242, 237)) {
                id = 67;
            }
            else if (runtime.IsQNameEqual(node, 241, 237)) {
                id = 66;
            }
            else if (runtime.IsQNameEqual(node, 240, 237)) {
                id = 65;
            }
            else if (runtime.IsQNameEqual(node, 238, 237)) {
                id = 64;
            }
            else if (runtime.IsQNameEqual(node, 236, 237)) {
                id = 63;
            }
            else if (runtime.IsQNameEqual(node, 405, 237)) {
                id = 62;
            }
            else if (runtime.IsQNameEqual(node, 233, 234)) {
                id = 61;
            }
            else if (runtime.IsQNameEqual(node, 406, 234)) {
                id = 60;
            }
            else if (runtime.IsQNameEqual(node, 229, 218)) {
                id = 59;
            }
            else if (runtime.IsQNameEqual(node, 217, 218)) {
                id = 58;
            }
            else if (runtime.IsQNameEqual(node, 216, 179)) {
                id = 57;
            }
            else if (runtime.IsQNameEqual(node, 215, 179)) {
                id = 56;
            }
            else if (runtime.IsQNameEqual(node, 214, 179)) {
                id = 55;
            }
            else if (runtime.IsQNameEqual(node, 183, 179)) {
                id = 54;
            }
            else if (runtime.IsQNameEqual(node, 212, 179)) {
                id = 53;
            }
            else if (runtime.IsQNameEqual(node, 207, 179)) {
                id = 52;
            }
            else if (runtime.IsQNameEqual(node, 206, 179)) {
                id = 51;
            }
            else if (runtime.IsQNameEqual(node, 182, 179)) {
                id = 50;
            }
            else if (runtime.IsQNameEqual(node, 181, 179)) {
                id = 49;
            }
            else if (runtime.IsQNameEqual(node, 180, 179)) {
                id = 48;
            }
            else if (runtime.IsQNameEqual(node, 184, 179)) {
                id = 47;
            }
            else if (runtime.IsQNameEqual(node, 178, 179)) {
                id = 46;
            }
            else if (runtime.IsQNameEqual(node, 407, 179)) {
                id = 45;
            }
            else if (runtime.IsQNameEqual(node, 175, 167)) {
                id = 44;
            }
            else if (runtime.IsQNameEqual(node, 174, 167)) {
                id = 43;
            }
            else if (runtime.IsQNameEqual(node, 168, 167)) {
                id = 42;
            }
            else if (runtime.IsQNameEqual(node, 6, 167)) {
                id = 41;
            }
            else if (runtime.IsQNameEqual(node, 408, 167)) {
                id = 40;
            }
            else if (runtime.IsQNameEqual(node, 108, 158)) {
                id = 39;
            }
            else if (runtime.IsQNameEqual(node, 6, 158)) {
                id = 38;
            }
            else if (runtime.IsQNameEqual(node, 409, 158)) {
                id = 37;
            }
            else if (runtime.IsQNameEqual(node, 153, 151)) {
                id = 36;
            }
            else if (runtime.IsQNameEqual(node, 150, 151)) {
                id = 35;
            }
            else if (runtime.IsQNameEqual(node, 410, 151)) {
                id = 34;
            }
            else if (runtime.IsQNameEqual(node, 411, 412)) {
                id = 33;
            }
            else if (runtime.IsQNameEqual(node, 413, 414)) {
                id = 32;
            }
            else if (runtime.IsQNameEqual(node, 138, 66)) {
                id = 31;
            }
            else if (runtime.IsQNameEqual(node, 71, 66)) {
                id = 30;
            }
            else if (runtime.IsQNameEqual(node, 133, 66)) {
                id = 29;
            }
            else if (runtime.IsQNameEqual(node, 132, 66)) {
                id = 28;
            }
            else if (runtime.IsQNameEqual(node, 130, 66)) {
                id = 27;
            }
            else if (runtime.IsQNameEqual(node, 70, 66)) {
                id = 26;
            }
            else if (runtime.IsQNameEqual(node, 128, 66)) {
                id = 25;
            }
            else if (runtime.IsQNameEqual(node, 69, 66)) {
                id = 24;
            }
            else if (runtime.IsQNameEqual(node, 105, 66)) {
                id = 23;
            }
            else if (runtime.IsQNameEqual(node, 104, 66)) {
                id = 22;
            }
            else if (runtime.IsQNameEqual(node, 112, 66)) {
                id = 21;
            }
            else if (runtime.IsQNameEqual(node, 111, 66)) {
                id = 20;
            }
            else if (runtime.IsQNameEqual(node, 103, 66)) {
                id = 19;
            }
            else if (runtime.IsQNameEqual(node, 68, 66)) {
                id = 18;
            }
            else if (runtime.IsQNameEqual(node, 95, 66)) {
                id = 17;
            }
            else if (runtime.IsQNameEqual(node, 67, 66)) {
                id = 16;
            }
            else if (runtime.IsQNameEqual(node, 75, 66)) {
                id = 15;
            }
            else if (runtime.IsQNameEqual(node, 65, 66)) {
                id = 14;
            }
            else if (runtime.IsQNameEqual(node, 415, 66)) {
                id = 13;
            }
            else if (runtime.IsQNameEqual(node, 49, 50)) {
                id = 12;
            }
            else if (runtime.IsQNameEqual(node, 416, 50)) {
                id = 11;
            }
            else if (runtime.IsQNameEqual(node, 417, 418)) {
                id = 10;
            }
            else if (runtime.IsQNameEqual(node, 39, 40)) {
                id = 9;
            }
            else if (runtime.IsQNameEqual(node, 419, 40)) {
                id = 8;
            }
            else if (runtime.IsQNameEqual(node, 420, 33)) {
                id = 7;
            }
            else if (runtime.IsQNameEqual(node, 421, 422)) {
                id = 6;
            }
            else if (runtime.IsQNameEqual(node, 423, 424)) {
                id = 5;
            }
            else if (runtime.IsQNameEqual(node, 9, 7)) {
                id = 4;
            }
            else if (runtime.IsQNameEqual(node, 8, 7)) {
                id = 3;
            }
            else if (runtime.IsQNameEqual(node, 22, 7)) {
                id = 2;
            }
            else if (runtime.IsQNameEqual(node, 6, 7)) {
                id = 1;
            }
            else if (runtime.IsQNameEqual(node, 425, 7)) {
                id = 0;
            }
            else {
                id = -1;
            }
        }
        else {
            if ((node.NodeType == System.Xml.XPath.XPathNodeType.Root)) {
                id = 115;
            }
            else {
                id = -1;
            }
        }
        System.Xml.Xsl.Runtime.ContentIterator selectIter = default(System.Xml.Xsl.Runtime.ContentIterator);
        switch (id) {
            case 0:
                Ecc11EstadoDeCuentaCombustibleTemplate(runtime, node);
                return;
            case 1:
                Ecc11ConceptosTemplate(runtime, node);
                return;
            case 2:
                Ecc11TrasladosTemplate(runtime, node);
                return;
            case 3:
                Ecc11ConceptoEstadoDeCuentaCombustibleTemplate(runtime, node);
                return;
            case 4:
                Ecc11TrasladoTemplate(runtime, node);
                return;
            case 5:
                DonatDonatariasTemplate(runtime, node);
                return;
            case 6:
                DivisasDivisasTemplate(runtime, node);
                return;
            case 7:
                ImpLocalImpuestosLocalesTemplate(runtime, node);
                return;
            case 8:
                LeyendasFiscLeyendasFiscalesTemplate(runtime, node);
                return;
            case 9:
                LeyendasFiscLeyendaTemplate(runtime, node);
                return;
            case 10:
                PficPFintegranteCoordinadoTemplate(runtime, node);
                return;
            case 11:
                TpeTuristaPasajeroExtranjeroTemplate(runtime, node);
                return;
            case 12:
                TpeDatosTransitoTemplate(runtime, node);
                return;
            case 13:
                Nomina12NominaTemplate(runtime, node);
                return;
            case 14:
                Nomina12EmisorTemplate(runtime, node);
                return;
            case 15:
                Nomina12EntidadSNCFTemplate(runtime, node);
                return;
            case 16:
                Nomina12ReceptorTemplate(runtime, node);
                return;
            case 17:
                Nomina12SubContratacionTemplate(runtime, node);
                return;
            case 18:
                Nomina12PercepcionesTemplate(runtime, node);
                return;
            case 19:
                Nomina12PercepcionTemplate(runtime, node);
                return;
            case 20:
                Nomina12AccionesOTitulosTemplate(runtime, node);
                return;
            case 21:
                Nomina12HorasExtraTemplate(runtime, node);
                return;
            case 22:
                Nomina12JubilacionPensionRetiroTemplate(runtime, node);
                return;
            case 23:
                Nomina12SeparacionIndemnizacionTemplate(runtime, node);
                return;
            case 24:
                Nomina12DeduccionesTemplate(runtime, node);
                return;
            case 25:
                Nomina12DeduccionTemplate(runtime, node);
                return;
            case 26:
                Nomina12OtrosPagosTemplate(runtime, node);
                return;
            case 27:
                Nomina12OtroPagoTemplate(runtime, node);
                return;
            case 28:
                Nomina12SubsidioAlEmpleoTemplate(runtime, node);
                return;
            case 29:
                Nomina12CompensacionSaldosAFavorTemplate(runtime, node);
                return;
            case 30:
                Nomina12IncapacidadesTemplate(runtime, node);
                return;
            case 31:
                Nomina12IncapacidadTemplate(runtime, node);
                return;
            case 32:
                RegistroFiscalCFDIRegistroFiscalTemplate(runtime, node);
                return;
            case 33:
                PagoEnEspeciePagoEnEspecieTemplate(runtime, node);
                return;
            case 34:
                AerolineasAerolineasTemplate(runtime, node);
                return;
            case 35:
                AerolineasOtrosCargosTemplate(runtime, node);
                return;
            case 36:
                AerolineasCargoTemplate(runtime, node);
                return;
            case 37:
                ValesDeDespensaValesDeDespensaTemplate(runtime, node);
                return;
            case 38:
                ValesDeDespensaConceptosTemplate(runtime, node);
                return;
            case 39:
                ValesDeDespensaConceptoTemplate(runtime, node);
                return;
            case 40:
                ConsumoDeCombustiblesConsumoDeCombustiblesTemplate(runtime, node);
                return;
            case 41:
                ConsumoDeCombustiblesConceptosTemplate(runtime, node);
                return;
            case 42:
                ConsumoDeCombustiblesConceptoConsumoDeCombustiblesTemplate(runtime, node);
                return;
            case 43:
                ConsumoDeCombustiblesDeterminadosTemplate(runtime, node);
                return;
            case 44:
                ConsumoDeCombustiblesDeterminadoTemplate(runtime, node);
                return;
            case 45:
                NotariosPublicosNotariosPublicosTemplate(runtime, node);
                return;
            case 46:
                NotariosPublicosDescInmueblesTemplate(runtime, node);
                return;
            case 47:
                NotariosPublicosDescInmuebleTemplate(runtime, node);
                return;
            case 48:
                NotariosPublicosDatosOperacionTemplate(runtime, node);
                return;
            case 49:
                NotariosPublicosDatosNotarioTemplate(runtime, node);
                return;
            case 50:
                NotariosPublicosDatosEnajenanteTemplate(runtime, node);
                return;
            case 51:
                NotariosPublicosDatosUnEnajenanteTemplate(runtime, node);
                return;
            case 52:
                NotariosPublicosDatosEnajenantesCopSCTemplate(runtime, node);
                return;
            case 53:
                NotariosPublicosDatosEnajenanteCopSCTemplate(runtime, node);
                return;
            case 54:
                NotariosPublicosDatosAdquirienteTemplate(runtime, node);
                return;
            case 55:
                NotariosPublicosDatosUnAdquirienteTemplate(runtime, node);
                return;
            case 56:
                NotariosPublicosDatosAdquirientesCopSCTemplate(runtime, node);
                return;
            case 57:
                NotariosPublicosDatosAdquirienteCopSCTemplate(runtime, node);
                return;
            case 58:
                VehiculoUsadoVehiculoUsadoTemplate(runtime, node);
                return;
            case 59:
                VehiculoUsadoInformacionAduaneraTemplate(runtime, node);
                return;
            case 60:
                ServicioParcialParcialesconstruccionTemplate(runtime, node);
                return;
            case 61:
                ServicioParcialInmuebleTemplate(runtime, node);
                return;
            case 62:
                DecretoRenovacionysustitucionvehiculosTemplate(runtime, node);
                return;
            case 63:
                DecretoDecretoRenovVehicularTemplate(runtime, node);
                return;
            case 64:
                DecretoDecretoSustitVehicularTemplate(runtime, node);
                return;
            case 65:
                DecretoVehiculosUsadosEnajenadoPermAlFabTemplate(runtime, node);
                return;
            case 66:
                DecretoVehiculoNuvoSemEnajenadoFabAlPermTemplate(runtime, node);
                return;
            case 67:
                DecretoVehiculoUsadoEnajenadoPermAlFabTemplate(runtime, node);
                return;
            case 68:
                DestruccionCertificadodedestruccionTemplate(runtime, node);
                return;
            case 69:
                DestruccionVehiculoDestruidoTemplate(runtime, node);
                return;
            case 70:
                DestruccionInformacionAduaneraTemplate(runtime, node);
                return;
            case 71:
                ObrasArteObrasarteantiguedadesTemplate(runtime, node);
                return;
            case 72:
                Cce11ComercioExteriorTemplate(runtime, node);
                return;
            case 73:
                Cce11EmisorTemplate(runtime, node);
                return;
            case 74:
                Cce11PropietarioTemplate(runtime, node);
                return;
            case 75:
                Cce11ReceptorTemplate(runtime, node);
                return;
            case 76:
                Cce11DestinatarioTemplate(runtime, node);
                return;
            case 77:
                Cce11MercanciasTemplate(runtime, node);
                return;
            case 78:
                Cce11DomicilioTemplate(runtime, node);
                return;
            case 79:
                Cce11MercanciaTemplate(runtime, node);
                return;
            case 80:
                Cce11DescripcionesEspecificasTemplate(runtime, node);
                return;
            case 81:
                IneINETemplate(runtime, node);
                return;
            case 82:
                IneEntidadTemplate(runtime, node);
                return;
            case 83:
                IneContabilidadTemplate(runtime, node);
                return;
            case 84:
                IeduInstEducativasTemplate(runtime, node);
                return;
            case 85:
                VentaVehiculosVentaVehiculosTemplate(runtime, node);
                return;
            case 86:
                VentaVehiculosInformacionAduaneraTemplate(runtime, node);
                return;
            case 87:
                TercerosPorCuentadeTercerosTemplate(runtime, node);
                return;
            case 88:
                TercerosRetencionTemplate(runtime, node);
                return;
            case 89:
                TercerosTrasladoTemplate(runtime, node);
                return;
            case 90:
                TercerosInformacionAduaneraTemplate(runtime, node);
                return;
            case 91:
                TercerosCuentaPredialTemplate(runtime, node);
                return;
            case 92:
                TercerosInformacionFiscalTerceroTemplate(runtime, node);
                return;
            case 93:
                Pago10PagosTemplate(runtime, node);
                return;
            case 94:
                Pago10PagoTemplate(runtime, node);
                return;
            case 95:
                Pago10DoctoRelacionadoTemplate(runtime, node);
                return;
            case 96:
                Pago10ImpuestosTemplate(runtime, node);
                return;
            case 97:
                Pago10RetencionesTemplate(runtime, node);
                return;
            case 98:
                Pago10TrasladosTemplate(runtime, node);
                return;
            case 99:
                Pago10RetencionTemplate(runtime, node);
                return;
            case 100:
                Pago10TrasladoTemplate(runtime, node);
                return;
            case 101:
                DetallistaDetallistaTemplate(runtime, node);
                return;
            case 102:
                CfdiComprobanteTemplate(runtime, node);
                return;
            case 103:
                CfdiCfdiRelacionadosTemplate(runtime, node);
                return;
            case 104:
                CfdiEmisorTemplate(runtime, node);
                return;
            case 105:
                CfdiReceptorTemplate(runtime, node);
                return;
            case 106:
                CfdiConceptosTemplate(runtime, node);
                return;
            case 107:
                CfdiConceptoTemplate(runtime, node);
                return;
            case 108:
                CfdiInformacionAduaneraTemplate(runtime, node);
                return;
            case 109:
                CfdiCuentaPredialTemplate(runtime, node);
                return;
            case 110:
                CfdiComplementoConceptoTemplate(runtime, node);
                return;
            case 111:
                CfdiParteTemplate(runtime, node);
                return;
            case 112:
                CfdiComplementoTemplate(runtime, node);
                return;
            case 113:
                CfdiImpuestosTemplate(runtime, node);
                return;
            case 114:
                VehiculoUsadoRootTemplate(runtime, node);
                return;
            case 115:
                RootTemplate(runtime, node);
                return;
            default:
                if ((((1 << ((int)(node.NodeType) & 31)) 
                            & 508) 
                            == 0)) {
                    selectIter.Create(node);
                    while (selectIter.MoveNext()) {
                        ApplyTemplates(runtime, selectIter.Current);
                    }
                }
                else {
                    if ((((1 << ((int)(node.NodeType) & 31)) 
                                & 395) 
                                == 0)) {
                        output.WriteString(node.Value);
                    }
                }
                return;
        }
    }
}
