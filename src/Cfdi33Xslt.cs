/*
 * Builds a single pipe-delimited text line from an invoice XML document and the complement
 * elements inside it. Execute opens the output and hands the input document to ApplyTemplates.
 * RootTemplate then writes a leading bar, processes the Comprobante element and closes with two
 * bars. Each element method writes its attribute values through Requerido or Opcional in a fixed
 * sequence, then passes selected child or descendant elements back to ApplyTemplates, so output
 * order comes from call order, not document order. Every method shares the XmlQueryRuntime: its
 * Output receives every string, and its GetAtomizedName turns integer indices into names from the
 * table that StaticData builds.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class Cfdi33Xslt
{
	/// <summary>
	/// ecc11:EstadoDeCuentaCombustible: Version, TipoOperacion, NumeroDeCuenta, SubTotal, Total, then
	/// its Conceptos.
	/// </summary>
	private static void Ecc11EstadoDeCuentaCombustibleTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Requerido always writes its bar, so a missing required attribute still holds its slot.
		// With Version "1.1", no TipoOperacion and NumeroDeCuenta "77", the output so far reads
		// "|1.1||77". Index 1, absent from this list, is the namespace that Attribute passes for
		// every lookup.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 2));
		Requerido(s, Attribute(s, navigator, 3));
		Requerido(s, Attribute(s, navigator, 4));
		Requerido(s, Attribute(s, navigator, 5));
		// Index 7 is this complement's namespace and 6 the Conceptos name. The namespace keeps the
		// invoice's and valesdedespensa's Conceptos, which share index 6, from being picked up.
		// Every matching child is passed on in document order, after all five fields.
		ApplyTemplates(s, Children(s, navigator, 7, 6));
	}

	/// <summary>
	/// ecc11:Conceptos: its ConceptoEstadoDeCuentaCombustible.
	/// </summary>
	private static void Ecc11ConceptosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// This element has no fields of its own. When it holds no
		// ConceptoEstadoDeCuentaCombustible children it adds nothing to the output, not even a
		// bar.
		ApplyTemplates(s, Children(s, navigator, 7, 8));
	}

	/// <summary>
	/// ecc11:Traslados: its Traslado.
	/// </summary>
	private static void Ecc11TrasladosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Traslado children are looked up in namespace 7 only. Index 9 also names the Traslado
		// elements of pago10 and terceros, which are told apart solely by namespace.
		ApplyTemplates(s, Children(s, navigator, 7, 9));
	}

	/// <summary>
	/// ecc11:ConceptoEstadoDeCuentaCombustible: Identificador to Importe, 12 fields, then its Traslados.
	/// </summary>
	private static void Ecc11ConceptoEstadoDeCuentaCombustibleTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only TAR (14) and Unidad (17) go through Opcional. When TAR is absent no bar is written
		// for it, so ClaveEstacion's slot is followed directly by Cantidad's.
		Requerido(s, Attribute(s, navigator, 10));
		Requerido(s, Attribute(s, navigator, 11));
		Requerido(s, Attribute(s, navigator, 12));
		Requerido(s, Attribute(s, navigator, 13));
		Opcional(s, Attribute(s, navigator, 14));
		Requerido(s, Attribute(s, navigator, 15));
		Requerido(s, Attribute(s, navigator, 16));
		Opcional(s, Attribute(s, navigator, 17));
		Requerido(s, Attribute(s, navigator, 18));
		Requerido(s, Attribute(s, navigator, 19));
		Requerido(s, Attribute(s, navigator, 20));
		Requerido(s, Attribute(s, navigator, 21));
		// Traslados is processed after all twelve fields, so each concept's tax lines follow that
		// concept's own values and come before the next concept's.
		ApplyTemplates(s, Children(s, navigator, 7, 22));
	}

	/// <summary>
	/// ecc11:Traslado: Impuesto, TasaoCuota, Importe.
	/// </summary>
	private static void Ecc11TrasladoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 24 is TasaoCuota with a lower-case o, a different string from TasaOCuota at 353,
		// which the pago10 and invoice tax lines read. XML names are case-sensitive, so swapping
		// the two indices would match nothing and leave an empty slot.
		Requerido(s, Attribute(s, navigator, 23));
		Requerido(s, Attribute(s, navigator, 24));
		Requerido(s, Attribute(s, navigator, 21));
	}

	/// <summary>
	/// donat:Donatarias: version, noAutorizacion, fechaAutorizacion, leyenda.
	/// </summary>
	private static void DonatDonatariasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// These four read the lower-case names at indices 25 to 28. A capitalised Version
		// attribute (index 0) on this element is not read, and the missing version then writes a
		// bare bar.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 26));
		Requerido(s, Attribute(s, navigator, 27));
		Requerido(s, Attribute(s, navigator, 28));
	}

	/// <summary>
	/// divisas:Divisas: version, tipoOperacion.
	/// </summary>
	private static void DivisasDivisasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Indices 25 and 29 are the same ones valesdedespensa and consumodecombustibles read. The
		// table holds each distinct string once, so one index serves every element that carries
		// that attribute name.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 29));
	}

	/// <summary>
	/// implocal:ImpuestosLocales: version, TotaldeRetenciones, TotaldeTraslados, then the fields of its
	/// RetencionesLocales and TrasladosLocales.
	/// </summary>
	private static void ImpLocalImpuestosLocalesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All three totals go through Requerido, so a missing TotaldeRetenciones leaves an empty
		// slot ahead of TotaldeTraslados instead of shifting it.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 30));
		Requerido(s, Attribute(s, navigator, 31));
		// The fields of each RetencionesLocales and TrasladosLocales child are written inline
		// here, with no separate method, and every retention comes before any transfer. With
		// children in the XML order TrasladosLocales, RetencionesLocales, TrasladosLocales, the
		// output holds the retention's three fields first, then those of both transfers.
		foreach (XPathNavigator retencionesLocales in Children(s, navigator, 33, 32))
		{
			// Importe at index 21 is shared with many other templates. Only the first two indices
			// differ between retentions and transfers: 34 and 35 here, 37 and 38 below.
			Requerido(s, Attribute(s, retencionesLocales, 34));
			Requerido(s, Attribute(s, retencionesLocales, 35));
			Requerido(s, Attribute(s, retencionesLocales, 21));
		}
		foreach (XPathNavigator trasladosLocales in Children(s, navigator, 33, 36))
		{
			Requerido(s, Attribute(s, trasladosLocales, 37));
			Requerido(s, Attribute(s, trasladosLocales, 38));
			Requerido(s, Attribute(s, trasladosLocales, 21));
		}
	}

	/// <summary>
	/// leyendasFisc:LeyendasFiscales: version, then its Leyenda.
	/// </summary>
	private static void LeyendasFiscLeyendasFiscalesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Leyenda children are taken from namespace 40 and passed on in document order, after the
		// version field.
		Requerido(s, Attribute(s, navigator, 25));
		ApplyTemplates(s, Children(s, navigator, 40, 39));
	}

	/// <summary>
	/// leyendasFisc:Leyenda: disposicionFiscal, norma, textoLeyenda.
	/// </summary>
	private static void LeyendasFiscLeyendaTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The two optional fields come first. A Leyenda with only textoLeyenda writes one bar and
		// its text, such as "|Texto", while one with all three writes three bar-prefixed values.
		Opcional(s, Attribute(s, navigator, 41));
		Opcional(s, Attribute(s, navigator, 42));
		Requerido(s, Attribute(s, navigator, 43));
	}

	/// <summary>
	/// pfic:PFintegranteCoordinado: version, ClaveVehicular, Placa, RFCPF.
	/// </summary>
	private static void PficPFintegranteCoordinadoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// RFCPF is the only optional field and comes last, so leaving it out just shortens this
		// complement's output by one slot.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 44));
		Requerido(s, Attribute(s, navigator, 45));
		Opcional(s, Attribute(s, navigator, 46));
	}

	/// <summary>
	/// tpe:TuristaPasajeroExtranjero: version, fechadeTransito, tipoTransito, then its datosTransito.
	/// </summary>
	private static void TpeTuristaPasajeroExtranjeroTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 25 is the lower-case version. The datosTransito children (49) are looked up in
		// namespace 50 once the three fields are written.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 47));
		Requerido(s, Attribute(s, navigator, 48));
		ApplyTemplates(s, Children(s, navigator, 50, 49));
	}

	/// <summary>
	/// tpe:datosTransito: Via to IdTransporte, 6 fields.
	/// </summary>
	private static void TpeDatosTransitoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only IdTransporte (56) is optional. The five fields before it each write a bar whether
		// present or not.
		Requerido(s, Attribute(s, navigator, 51));
		Requerido(s, Attribute(s, navigator, 52));
		Requerido(s, Attribute(s, navigator, 53));
		Requerido(s, Attribute(s, navigator, 54));
		Requerido(s, Attribute(s, navigator, 55));
		Opcional(s, Attribute(s, navigator, 56));
	}

	/// <summary>
	/// nomina12:Nomina: Version to TotalOtrosPagos, 9 fields, then its Emisor, Receptor, Percepciones,
	/// Deducciones, OtrosPagos and Incapacidades.
	/// </summary>
	private static void Nomina12NominaTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Version here is index 0, the capitalised name, while several other complements in this
		// class read the lower-case version at 25. The three totals are optional, so a payslip
		// without TotalDeducciones omits that slot entirely instead of writing an empty one.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 57));
		Requerido(s, Attribute(s, navigator, 58));
		Requerido(s, Attribute(s, navigator, 59));
		Requerido(s, Attribute(s, navigator, 60));
		Requerido(s, Attribute(s, navigator, 61));
		Opcional(s, Attribute(s, navigator, 62));
		Opcional(s, Attribute(s, navigator, 63));
		Opcional(s, Attribute(s, navigator, 64));
		// Children are gathered one name at a time, so the output order is Emisor, Receptor,
		// Percepciones, Deducciones, OtrosPagos, Incapacidades, whatever their order in the XML.
		// Namespace 66 keeps the invoice's own Emisor and Receptor, which share indices 65 and 67,
		// out of these lists.
		ApplyTemplates(s, Children(s, navigator, 66, 65));
		ApplyTemplates(s, Children(s, navigator, 66, 67));
		ApplyTemplates(s, Children(s, navigator, 66, 68));
		ApplyTemplates(s, Children(s, navigator, 66, 69));
		ApplyTemplates(s, Children(s, navigator, 66, 70));
		ApplyTemplates(s, Children(s, navigator, 66, 71));
	}

	/// <summary>
	/// nomina12:Emisor: Curp, RegistroPatronal, RfcPatronOrigen, then its EntidadSNCF.
	/// </summary>
	private static void Nomina12EmisorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All three Emisor fields are optional. An Emisor with none of them writes nothing of its
		// own, and only its EntidadSNCF child, if any, adds output.
		Opcional(s, Attribute(s, navigator, 72));
		Opcional(s, Attribute(s, navigator, 73));
		Opcional(s, Attribute(s, navigator, 74));
		ApplyTemplates(s, Children(s, navigator, 66, 75));
	}

	/// <summary>
	/// nomina12:EntidadSNCF: OrigenRecurso, MontoRecursoPropio.
	/// </summary>
	private static void Nomina12EntidadSNCFTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// OrigenRecurso always takes a slot; MontoRecursoPropio is written only when present.
		Requerido(s, Attribute(s, navigator, 76));
		Opcional(s, Attribute(s, navigator, 77));
	}

	/// <summary>
	/// nomina12:Receptor: Curp to ClaveEntFed, 18 fields, then its SubContratacion.
	/// </summary>
	private static void Nomina12ReceptorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Curp (72) is required here, though the same index is optional on the nomina12 Emisor. Of
		// the eighteen fields only six go through Requerido. Each absent optional one drops out
		// with no bar, so the number of slots varies from one document to the next.
		Requerido(s, Attribute(s, navigator, 72));
		Opcional(s, Attribute(s, navigator, 78));
		Opcional(s, Attribute(s, navigator, 79));
		Opcional(s, Attribute(s, navigator, 80));
		Requerido(s, Attribute(s, navigator, 81));
		Opcional(s, Attribute(s, navigator, 82));
		Opcional(s, Attribute(s, navigator, 83));
		Requerido(s, Attribute(s, navigator, 84));
		Requerido(s, Attribute(s, navigator, 85));
		Opcional(s, Attribute(s, navigator, 86));
		Opcional(s, Attribute(s, navigator, 87));
		Opcional(s, Attribute(s, navigator, 88));
		Requerido(s, Attribute(s, navigator, 89));
		Opcional(s, Attribute(s, navigator, 90));
		Opcional(s, Attribute(s, navigator, 91));
		Opcional(s, Attribute(s, navigator, 92));
		Opcional(s, Attribute(s, navigator, 93));
		Requerido(s, Attribute(s, navigator, 94));
		// SubContratacion children come after all eighteen fields, each giving one RfcLabora and
		// PorcentajeTiempo pair.
		ApplyTemplates(s, Children(s, navigator, 66, 95));
	}

	/// <summary>
	/// nomina12:SubContratacion: RfcLabora, PorcentajeTiempo.
	/// </summary>
	private static void Nomina12SubContratacionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Both fields are required, so every SubContratacion element adds exactly two slots.
		Requerido(s, Attribute(s, navigator, 96));
		Requerido(s, Attribute(s, navigator, 97));
	}

	/// <summary>
	/// nomina12:Percepciones: TotalSueldos, TotalSeparacionIndemnizacion, TotalJubilacionPensionRetiro,
	/// TotalGravado, TotalExento, then its Percepcion, JubilacionPensionRetiro and
	/// SeparacionIndemnizacion.
	/// </summary>
	private static void Nomina12PercepcionesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The three sums before TotalGravado are optional. TotalGravado and TotalExento always
		// write a bar each.
		Opcional(s, Attribute(s, navigator, 98));
		Opcional(s, Attribute(s, navigator, 99));
		Opcional(s, Attribute(s, navigator, 100));
		Requerido(s, Attribute(s, navigator, 101));
		Requerido(s, Attribute(s, navigator, 102));
		// Percepcion items are written before JubilacionPensionRetiro and SeparacionIndemnizacion.
		// Those two follow all items even when the XML lists them first.
		ApplyTemplates(s, Children(s, navigator, 66, 103));
		ApplyTemplates(s, Children(s, navigator, 66, 104));
		ApplyTemplates(s, Children(s, navigator, 66, 105));
	}

	/// <summary>
	/// nomina12:Percepcion: TipoPercepcion, Clave, Concepto, ImporteGravado, ImporteExento, then its
	/// AccionesOTitulos and HorasExtra.
	/// </summary>
	private static void Nomina12PercepcionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Clave (107) and Concepto (108) are the same indices Deduccion and OtroPago read. Index
		// 108 is also the element name of the invoice and valesdedespensa concepts, and only
		// namespaces keep these apart.
		Requerido(s, Attribute(s, navigator, 106));
		Requerido(s, Attribute(s, navigator, 107));
		Requerido(s, Attribute(s, navigator, 108));
		Requerido(s, Attribute(s, navigator, 109));
		Requerido(s, Attribute(s, navigator, 110));
		// Index 112 names this child element here and, in Nomina12HorasExtraTemplate, the
		// attribute of the same name on it.
		ApplyTemplates(s, Children(s, navigator, 66, 111));
		ApplyTemplates(s, Children(s, navigator, 66, 112));
	}

	/// <summary>
	/// nomina12:AccionesOTitulos: ValorMercado, PrecioAlOtorgarse.
	/// </summary>
	private static void Nomina12AccionesOTitulosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Both values are required, so each AccionesOTitulos element adds exactly two slots.
		Requerido(s, Attribute(s, navigator, 113));
		Requerido(s, Attribute(s, navigator, 114));
	}

	/// <summary>
	/// nomina12:HorasExtra: Dias, TipoHoras, HorasExtra, ImportePagado.
	/// </summary>
	private static void Nomina12HorasExtraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 112 is read here as an attribute on the HorasExtra element, the same string as the
		// element's own name. Reordering these four lines changes which value lands in which slot.
		Requerido(s, Attribute(s, navigator, 115));
		Requerido(s, Attribute(s, navigator, 116));
		Requerido(s, Attribute(s, navigator, 112));
		Requerido(s, Attribute(s, navigator, 117));
	}

	/// <summary>
	/// nomina12:JubilacionPensionRetiro: TotalUnaExhibicion, TotalParcialidad, MontoDiario,
	/// IngresoAcumulable, IngresoNoAcumulable.
	/// </summary>
	private static void Nomina12JubilacionPensionRetiroTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The first three amounts are optional and the last two required. SeparacionIndemnizacion
		// reads the same indices 121 and 122 for its last two fields.
		Opcional(s, Attribute(s, navigator, 118));
		Opcional(s, Attribute(s, navigator, 119));
		Opcional(s, Attribute(s, navigator, 120));
		Requerido(s, Attribute(s, navigator, 121));
		Requerido(s, Attribute(s, navigator, 122));
	}

	/// <summary>
	/// nomina12:SeparacionIndemnizacion: TotalPagado, NumAñosServicio, UltimoSueldoMensOrd,
	/// IngresoAcumulable, IngresoNoAcumulable.
	/// </summary>
	private static void Nomina12SeparacionIndemnizacionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 124 is NumAñosServicio, which holds a non-ASCII letter. The lookup compares the
		// full name as stored in the table, so the attribute must use that same character.
		Requerido(s, Attribute(s, navigator, 123));
		Requerido(s, Attribute(s, navigator, 124));
		Requerido(s, Attribute(s, navigator, 125));
		Requerido(s, Attribute(s, navigator, 121));
		Requerido(s, Attribute(s, navigator, 122));
	}

	/// <summary>
	/// nomina12:Deducciones: TotalOtrasDeducciones, TotalImpuestosRetenidos, then its Deduccion.
	/// </summary>
	private static void Nomina12DeduccionesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Both totals are optional, so a Deducciones element with only Deduccion children writes
		// only their fields.
		Opcional(s, Attribute(s, navigator, 126));
		Opcional(s, Attribute(s, navigator, 127));
		ApplyTemplates(s, Children(s, navigator, 66, 128));
	}

	/// <summary>
	/// nomina12:Deduccion: TipoDeduccion, Clave, Concepto, Importe.
	/// </summary>
	private static void Nomina12DeduccionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each field is required. TipoDeduccion (129) leads, and Importe sits at the shared index
		// 21.
		Requerido(s, Attribute(s, navigator, 129));
		Requerido(s, Attribute(s, navigator, 107));
		Requerido(s, Attribute(s, navigator, 108));
		Requerido(s, Attribute(s, navigator, 21));
	}

	/// <summary>
	/// nomina12:OtrosPagos: its OtroPago.
	/// </summary>
	private static void Nomina12OtrosPagosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// This element has no fields of its own; its output comes only from OtroPago children, in
		// document order.
		ApplyTemplates(s, Children(s, navigator, 66, 130));
	}

	/// <summary>
	/// nomina12:OtroPago: TipoOtroPago, Clave, Concepto, Importe, then its SubsidioAlEmpleo and
	/// CompensacionSaldosAFavor.
	/// </summary>
	private static void Nomina12OtroPagoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// SubsidioAlEmpleo is processed before CompensacionSaldosAFavor, which fixes their order
		// in the output.
		Requerido(s, Attribute(s, navigator, 131));
		Requerido(s, Attribute(s, navigator, 107));
		Requerido(s, Attribute(s, navigator, 108));
		Requerido(s, Attribute(s, navigator, 21));
		ApplyTemplates(s, Children(s, navigator, 66, 132));
		ApplyTemplates(s, Children(s, navigator, 66, 133));
	}

	/// <summary>
	/// nomina12:SubsidioAlEmpleo: SubsidioCausado.
	/// </summary>
	private static void Nomina12SubsidioAlEmpleoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// There is one required field, so each SubsidioAlEmpleo element adds a single slot.
		Requerido(s, Attribute(s, navigator, 134));
	}

	/// <summary>
	/// nomina12:CompensacionSaldosAFavor: SaldoAFavor, Año, RemanenteSalFav.
	/// </summary>
	private static void Nomina12CompensacionSaldosAFavorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 136, Año, is the same one the decreto and destruccion vehicle templates read.
		Requerido(s, Attribute(s, navigator, 135));
		Requerido(s, Attribute(s, navigator, 136));
		Requerido(s, Attribute(s, navigator, 137));
	}

	/// <summary>
	/// nomina12:Incapacidades: its Incapacidad.
	/// </summary>
	private static void Nomina12IncapacidadesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// As with OtrosPagos, output here comes only from the Incapacidad children.
		ApplyTemplates(s, Children(s, navigator, 66, 138));
	}

	/// <summary>
	/// nomina12:Incapacidad: DiasIncapacidad, TipoIncapacidad, ImporteMonetario.
	/// </summary>
	private static void Nomina12IncapacidadTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// ImporteMonetario is optional and last, so it drops out with no bar when absent.
		Requerido(s, Attribute(s, navigator, 139));
		Requerido(s, Attribute(s, navigator, 140));
		Opcional(s, Attribute(s, navigator, 141));
	}

	/// <summary>
	/// registrofiscal:CFDIRegistroFiscal: Version, Folio.
	/// </summary>
	private static void RegistroFiscalCFDIRegistroFiscalTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Folio (142) is required here, though the invoice root and DoctoRelacionado write the
		// same index only when present.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 142));
	}

	/// <summary>
	/// pagoenespecie:PagoEnEspecie: Version to PzaArtDim, 7 fields.
	/// </summary>
	private static void PagoEnEspeciePagoEnEspecieTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All seven fields are required, so this complement always adds seven slots, empty ones
		// included for missing attributes.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 143));
		Requerido(s, Attribute(s, navigator, 144));
		Requerido(s, Attribute(s, navigator, 145));
		Requerido(s, Attribute(s, navigator, 146));
		Requerido(s, Attribute(s, navigator, 147));
		Requerido(s, Attribute(s, navigator, 148));
	}

	/// <summary>
	/// aerolineas:Aerolineas: Version, TUA, then its OtrosCargos.
	/// </summary>
	private static void AerolineasAerolineasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TUA is required. OtrosCargos children from namespace 151 follow the two fields.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 149));
		ApplyTemplates(s, Children(s, navigator, 151, 150));
	}

	/// <summary>
	/// aerolineas:OtrosCargos: TotalCargos, then its Cargo.
	/// </summary>
	private static void AerolineasOtrosCargosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TotalCargos comes before every Cargo, and the Cargo elements are passed on in document
		// order.
		Requerido(s, Attribute(s, navigator, 152));
		ApplyTemplates(s, Children(s, navigator, 151, 153));
	}

	/// <summary>
	/// aerolineas:Cargo: CodigoCargo, Importe.
	/// </summary>
	private static void AerolineasCargoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// CodigoCargo (154) comes first, then Importe at the shared index 21.
		Requerido(s, Attribute(s, navigator, 154));
		Requerido(s, Attribute(s, navigator, 21));
	}

	/// <summary>
	/// valesdedespensa:ValesDeDespensa: version, tipoOperacion, registroPatronal, numeroDeCuenta,
	/// total, then its Conceptos.
	/// </summary>
	private static void ValesDeDespensaValesDeDespensaTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// registroPatronal (155) is the only optional field. The lower-case numeroDeCuenta and
		// total (156, 157) differ from the capitalised names at 3 and 5 that the ecc11 template
		// reads.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 29));
		Opcional(s, Attribute(s, navigator, 155));
		Requerido(s, Attribute(s, navigator, 156));
		Requerido(s, Attribute(s, navigator, 157));
		// Conceptos shares index 6 with the ecc11 and invoice templates; namespace 158 selects
		// this complement's own.
		ApplyTemplates(s, Children(s, navigator, 158, 6));
	}

	/// <summary>
	/// valesdedespensa:Conceptos: its Concepto.
	/// </summary>
	private static void ValesDeDespensaConceptosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 108 names the Concepto element. nomina12 Percepcion, Deduccion and OtroPago read
		// the same string as an attribute name.
		ApplyTemplates(s, Children(s, navigator, 158, 108));
	}

	/// <summary>
	/// valesdedespensa:Concepto: identificador to importe, 7 fields.
	/// </summary>
	private static void ValesDeDespensaConceptoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only numSeguridadSocial (164) is optional, and it sits between nombre and importe.
		Requerido(s, Attribute(s, navigator, 159));
		Requerido(s, Attribute(s, navigator, 160));
		Requerido(s, Attribute(s, navigator, 161));
		Requerido(s, Attribute(s, navigator, 162));
		Requerido(s, Attribute(s, navigator, 163));
		Opcional(s, Attribute(s, navigator, 164));
		Requerido(s, Attribute(s, navigator, 165));
	}

	/// <summary>
	/// consumodecombustibles:ConsumoDeCombustibles: version, tipoOperacion, numeroDeCuenta, subTotal,
	/// total, then its Conceptos.
	/// </summary>
	private static void ConsumoDeCombustiblesConsumoDeCombustiblesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Here subTotal (166) is optional and sits between numeroDeCuenta and total. Unlike
		// ValesDeDespensa, registroPatronal is not read at all.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 29));
		Requerido(s, Attribute(s, navigator, 156));
		Opcional(s, Attribute(s, navigator, 166));
		Requerido(s, Attribute(s, navigator, 157));
		ApplyTemplates(s, Children(s, navigator, 167, 6));
	}

	/// <summary>
	/// consumodecombustibles:Conceptos: its ConceptoConsumoDeCombustibles.
	/// </summary>
	private static void ConsumoDeCombustiblesConceptosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		ApplyTemplates(s, Children(s, navigator, 167, 168));
	}

	/// <summary>
	/// consumodecombustibles:ConceptoConsumoDeCombustibles: identificador to importe, 9 fields, then
	/// its Determinados.
	/// </summary>
	private static void ConsumoDeCombustiblesConceptoConsumoDeCombustiblesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All nine fields are required. Indices 159 to 161 and 165 are shared with the
		// valesdedespensa Concepto; the rest are this complement's own lower-case names.
		Requerido(s, Attribute(s, navigator, 159));
		Requerido(s, Attribute(s, navigator, 160));
		Requerido(s, Attribute(s, navigator, 161));
		Requerido(s, Attribute(s, navigator, 169));
		Requerido(s, Attribute(s, navigator, 170));
		Requerido(s, Attribute(s, navigator, 171));
		Requerido(s, Attribute(s, navigator, 172));
		Requerido(s, Attribute(s, navigator, 173));
		Requerido(s, Attribute(s, navigator, 165));
		// Determinados children follow the concept's own fields, so each concept's taxes appear
		// right after its values.
		ApplyTemplates(s, Children(s, navigator, 167, 174));
	}

	/// <summary>
	/// consumodecombustibles:Determinados: its Determinado.
	/// </summary>
	private static void ConsumoDeCombustiblesDeterminadosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each Determinado is passed on; the wrapper itself writes nothing.
		ApplyTemplates(s, Children(s, navigator, 167, 175));
	}

	/// <summary>
	/// consumodecombustibles:Determinado: impuesto, tasa, importe.
	/// </summary>
	private static void ConsumoDeCombustiblesDeterminadoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// impuesto (176) and tasa (177) are also read by the terceros tax templates.
		Requerido(s, Attribute(s, navigator, 176));
		Requerido(s, Attribute(s, navigator, 177));
		Requerido(s, Attribute(s, navigator, 165));
	}

	/// <summary>
	/// notariospublicos:NotariosPublicos: Version, then its DescInmuebles, DatosOperacion,
	/// DatosNotario, DatosEnajenante and DatosAdquiriente.
	/// </summary>
	private static void NotariosPublicosNotariosPublicosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only Version is written from this root element; everything else comes from the five
		// child groups below, in this order.
		Requerido(s, Attribute(s, navigator, 0));
		// Each group is collected from namespace 179 by its own call. DescInmuebles output
		// therefore always precedes DatosOperacion, and so on, regardless of XML order.
		ApplyTemplates(s, Children(s, navigator, 179, 178));
		ApplyTemplates(s, Children(s, navigator, 179, 180));
		ApplyTemplates(s, Children(s, navigator, 179, 181));
		ApplyTemplates(s, Children(s, navigator, 179, 182));
		ApplyTemplates(s, Children(s, navigator, 179, 183));
	}

	/// <summary>
	/// notariospublicos:DescInmuebles: its DescInmueble.
	/// </summary>
	private static void NotariosPublicosDescInmueblesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each DescInmueble is passed on in document order; the wrapper writes nothing.
		ApplyTemplates(s, Children(s, navigator, 179, 184));
	}

	/// <summary>
	/// notariospublicos:DescInmueble: TipoInmueble to CodigoPostal, 11 fields.
	/// </summary>
	private static void NotariosPublicosDescInmuebleTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TipoInmueble and Calle are required, the five address parts from NoExterior to
		// Referencia are optional, and Municipio, Estado, Pais and CodigoPostal are required.
		// ServicioParcialInmuebleTemplate reads the same indices without TipoInmueble and Pais.
		Requerido(s, Attribute(s, navigator, 185));
		Requerido(s, Attribute(s, navigator, 186));
		Opcional(s, Attribute(s, navigator, 187));
		Opcional(s, Attribute(s, navigator, 188));
		Opcional(s, Attribute(s, navigator, 189));
		Opcional(s, Attribute(s, navigator, 190));
		Opcional(s, Attribute(s, navigator, 191));
		Requerido(s, Attribute(s, navigator, 192));
		Requerido(s, Attribute(s, navigator, 193));
		Requerido(s, Attribute(s, navigator, 194));
		Requerido(s, Attribute(s, navigator, 195));
	}

	/// <summary>
	/// notariospublicos:DatosOperacion: NumInstrumentoNotarial, FechaInstNotarial, MontoOperacion,
	/// Subtotal, IVA.
	/// </summary>
	private static void NotariosPublicosDatosOperacionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All five are required. Subtotal (199) and IVA (200) are optional in the obrasarte
		// template under the same indices.
		Requerido(s, Attribute(s, navigator, 196));
		Requerido(s, Attribute(s, navigator, 197));
		Requerido(s, Attribute(s, navigator, 198));
		Requerido(s, Attribute(s, navigator, 199));
		Requerido(s, Attribute(s, navigator, 200));
	}

	/// <summary>
	/// notariospublicos:DatosNotario: CURP, NumNotaria, EntidadFederativa, Adscripcion.
	/// </summary>
	private static void NotariosPublicosDatosNotarioTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Adscripcion is the only optional field, and it comes last.
		Requerido(s, Attribute(s, navigator, 201));
		Requerido(s, Attribute(s, navigator, 202));
		Requerido(s, Attribute(s, navigator, 203));
		Opcional(s, Attribute(s, navigator, 204));
	}

	/// <summary>
	/// notariospublicos:DatosEnajenante: CoproSocConyugalE, then its DatosUnEnajenante and
	/// DatosEnajenantesCopSC.
	/// </summary>
	private static void NotariosPublicosDatosEnajenanteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// CoproSocConyugalE is read before either child group, and DatosUnEnajenante output always
		// precedes DatosEnajenantesCopSC.
		Requerido(s, Attribute(s, navigator, 205));
		ApplyTemplates(s, Children(s, navigator, 179, 206));
		ApplyTemplates(s, Children(s, navigator, 179, 207));
	}

	/// <summary>
	/// notariospublicos:DatosUnEnajenante: Nombre, ApellidoPaterno, ApellidoMaterno, RFC, CURP.
	/// </summary>
	private static void NotariosPublicosDatosUnEnajenanteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// ApellidoPaterno and CURP are required here, while DatosUnAdquiriente writes both only
		// when present. Keeping the two methods separate preserves that difference.
		Requerido(s, Attribute(s, navigator, 208));
		Requerido(s, Attribute(s, navigator, 209));
		Opcional(s, Attribute(s, navigator, 210));
		Requerido(s, Attribute(s, navigator, 211));
		Requerido(s, Attribute(s, navigator, 201));
	}

	/// <summary>
	/// notariospublicos:DatosEnajenantesCopSC: its DatosEnajenanteCopSC.
	/// </summary>
	private static void NotariosPublicosDatosEnajenantesCopSCTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each DatosEnajenanteCopSC is passed on; the wrapper itself writes nothing.
		ApplyTemplates(s, Children(s, navigator, 179, 212));
	}

	/// <summary>
	/// notariospublicos:DatosEnajenanteCopSC: Nombre to Porcentaje, 6 fields.
	/// </summary>
	private static void NotariosPublicosDatosEnajenanteCopSCTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Unlike DatosUnEnajenante, ApellidoPaterno and CURP are optional here, and Porcentaje
		// (213) is added as a required last field.
		Requerido(s, Attribute(s, navigator, 208));
		Opcional(s, Attribute(s, navigator, 209));
		Opcional(s, Attribute(s, navigator, 210));
		Requerido(s, Attribute(s, navigator, 211));
		Opcional(s, Attribute(s, navigator, 201));
		Requerido(s, Attribute(s, navigator, 213));
	}

	/// <summary>
	/// notariospublicos:DatosAdquiriente: CoproSocConyugalE, then its DatosUnAdquiriente and
	/// DatosAdquirientesCopSC.
	/// </summary>
	private static void NotariosPublicosDatosAdquirienteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// This has the same shape as DatosEnajenante and reads the same CoproSocConyugalE index
		// 205, but it selects the adquiriente children (214, 215).
		Requerido(s, Attribute(s, navigator, 205));
		ApplyTemplates(s, Children(s, navigator, 179, 214));
		ApplyTemplates(s, Children(s, navigator, 179, 215));
	}

	/// <summary>
	/// notariospublicos:DatosUnAdquiriente: Nombre, ApellidoPaterno, ApellidoMaterno, RFC, CURP.
	/// </summary>
	private static void NotariosPublicosDatosUnAdquirienteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only Nombre and RFC always write a slot. A buyer without the three optional fields
		// writes just those two values.
		Requerido(s, Attribute(s, navigator, 208));
		Opcional(s, Attribute(s, navigator, 209));
		Opcional(s, Attribute(s, navigator, 210));
		Requerido(s, Attribute(s, navigator, 211));
		Opcional(s, Attribute(s, navigator, 201));
	}

	/// <summary>
	/// notariospublicos:DatosAdquirientesCopSC: its DatosAdquirienteCopSC.
	/// </summary>
	private static void NotariosPublicosDatosAdquirientesCopSCTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each DatosAdquirienteCopSC is passed on in document order.
		ApplyTemplates(s, Children(s, navigator, 179, 216));
	}

	/// <summary>
	/// notariospublicos:DatosAdquirienteCopSC: Nombre to Porcentaje, 6 fields.
	/// </summary>
	private static void NotariosPublicosDatosAdquirienteCopSCTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The field list is identical to NotariosPublicosDatosEnajenanteCopSCTemplate's, so both
		// co-owner kinds produce the same slot layout.
		Requerido(s, Attribute(s, navigator, 208));
		Opcional(s, Attribute(s, navigator, 209));
		Opcional(s, Attribute(s, navigator, 210));
		Requerido(s, Attribute(s, navigator, 211));
		Opcional(s, Attribute(s, navigator, 201));
		Requerido(s, Attribute(s, navigator, 213));
	}

	/// <summary>
	/// vehiculousado:VehiculoUsado: Version to valor, 11 fields, then its InformacionAduanera.
	/// </summary>
	private static void VehiculoUsadoVehiculoUsadoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Version is the capitalised index 0, although the rest are lower-case. numeroMotor,
		// numeroSerie and NIV (225 to 227) are optional and sit between modelo and valor.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 219));
		Requerido(s, Attribute(s, navigator, 220));
		Requerido(s, Attribute(s, navigator, 221));
		Requerido(s, Attribute(s, navigator, 222));
		Requerido(s, Attribute(s, navigator, 223));
		Requerido(s, Attribute(s, navigator, 224));
		Opcional(s, Attribute(s, navigator, 225));
		Opcional(s, Attribute(s, navigator, 226));
		Opcional(s, Attribute(s, navigator, 227));
		Requerido(s, Attribute(s, navigator, 228));
		// InformacionAduanera children come after valor. Index 229 is shared with several other
		// complements, and namespace 218 selects this one's.
		ApplyTemplates(s, Children(s, navigator, 218, 229));
	}

	/// <summary>
	/// vehiculousado:InformacionAduanera: numero, fecha, aduana.
	/// </summary>
	private static void VehiculoUsadoInformacionAduaneraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// fecha (160) is the same index valesdedespensa reads, and aduana (231) is the only
		// optional field.
		Requerido(s, Attribute(s, navigator, 230));
		Requerido(s, Attribute(s, navigator, 160));
		Opcional(s, Attribute(s, navigator, 231));
	}

	/// <summary>
	/// servicioparcial:parcialesconstruccion: Version, NumPerLicoAut, then its Inmueble.
	/// </summary>
	private static void ServicioParcialParcialesconstruccionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// NumPerLicoAut is read at 232, then each Inmueble from namespace 234.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 232));
		ApplyTemplates(s, Children(s, navigator, 234, 233));
	}

	/// <summary>
	/// servicioparcial:Inmueble: Calle to CodigoPostal, 9 fields.
	/// </summary>
	private static void ServicioParcialInmuebleTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Calle, Municipio, Estado and CodigoPostal are required, and the five parts between Calle
		// and Municipio are optional. This matches DescInmueble's treatment of the same indices.
		Requerido(s, Attribute(s, navigator, 186));
		Opcional(s, Attribute(s, navigator, 187));
		Opcional(s, Attribute(s, navigator, 188));
		Opcional(s, Attribute(s, navigator, 189));
		Opcional(s, Attribute(s, navigator, 190));
		Opcional(s, Attribute(s, navigator, 191));
		Requerido(s, Attribute(s, navigator, 192));
		Requerido(s, Attribute(s, navigator, 193));
		Requerido(s, Attribute(s, navigator, 195));
	}

	/// <summary>
	/// decreto:renovacionysustitucionvehiculos: Version, TipoDeDecreto, then its DecretoRenovVehicular
	/// and DecretoSustitVehicular.
	/// </summary>
	private static void DecretoRenovacionysustitucionvehiculosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TipoDeDecreto is the second field. DecretoRenovVehicular children (236) come before
		// DecretoSustitVehicular (238).
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 235));
		ApplyTemplates(s, Children(s, navigator, 237, 236));
		ApplyTemplates(s, Children(s, navigator, 237, 238));
	}

	/// <summary>
	/// decreto:DecretoRenovVehicular: VehEnaj, then its VehiculosUsadosEnajenadoPermAlFab and
	/// VehiculoNuvoSemEnajenadoFabAlPerm.
	/// </summary>
	private static void DecretoDecretoRenovVehicularTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// VehEnaj is written first, then the used vehicles (240), then the new one (241).
		Requerido(s, Attribute(s, navigator, 239));
		ApplyTemplates(s, Children(s, navigator, 237, 240));
		ApplyTemplates(s, Children(s, navigator, 237, 241));
	}

	/// <summary>
	/// decreto:DecretoSustitVehicular: VehEnaj, then its VehiculoUsadoEnajenadoPermAlFab and
	/// VehiculoNuvoSemEnajenadoFabAlPerm.
	/// </summary>
	private static void DecretoDecretoSustitVehicularTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// This differs from the renewal method only in the first child name: 242, the singular
		// VehiculoUsadoEnajenadoPermAlFab, whose fields are stricter. The new-vehicle index 241 is
		// shared.
		Requerido(s, Attribute(s, navigator, 239));
		ApplyTemplates(s, Children(s, navigator, 237, 242));
		ApplyTemplates(s, Children(s, navigator, 237, 241));
	}

	/// <summary>
	/// decreto:VehiculosUsadosEnajenadoPermAlFab: PrecioVehUsado to Foliofiscal, 15 fields.
	/// </summary>
	private static void DecretoVehiculosUsadosEnajenadoPermAlFabTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// NumPedIm, Aduana and FechaRegulVeh (252 to 254) are optional here, while the
		// singular-vehicle template requires them and adds NumFolAvisoint (256). Modelo, NIV,
		// NumSerie and NumMotor are optional in both.
		Requerido(s, Attribute(s, navigator, 243));
		Requerido(s, Attribute(s, navigator, 244));
		Requerido(s, Attribute(s, navigator, 245));
		Requerido(s, Attribute(s, navigator, 246));
		Requerido(s, Attribute(s, navigator, 136));
		Opcional(s, Attribute(s, navigator, 247));
		Opcional(s, Attribute(s, navigator, 227));
		Opcional(s, Attribute(s, navigator, 248));
		Requerido(s, Attribute(s, navigator, 249));
		Opcional(s, Attribute(s, navigator, 250));
		Requerido(s, Attribute(s, navigator, 251));
		Opcional(s, Attribute(s, navigator, 252));
		Opcional(s, Attribute(s, navigator, 253));
		Opcional(s, Attribute(s, navigator, 254));
		Requerido(s, Attribute(s, navigator, 255));
	}

	/// <summary>
	/// decreto:VehiculoNuvoSemEnajenadoFabAlPerm: Año, Modelo, NumPlacas, RFC.
	/// </summary>
	private static void DecretoVehiculoNuvoSemEnajenadoFabAlPermTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Modelo and RFC are optional; Año and NumPlacas always write a slot.
		Requerido(s, Attribute(s, navigator, 136));
		Opcional(s, Attribute(s, navigator, 247));
		Requerido(s, Attribute(s, navigator, 249));
		Opcional(s, Attribute(s, navigator, 211));
	}

	/// <summary>
	/// decreto:VehiculoUsadoEnajenadoPermAlFab: PrecioVehUsado to Foliofiscal, 16 fields.
	/// </summary>
	private static void DecretoVehiculoUsadoEnajenadoPermAlFabTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Of the sixteen fields only Modelo, NIV, NumSerie and NumMotor are optional.
		// NumFolAvisoint sits between NumFolTarjCir and NumPedIm.
		Requerido(s, Attribute(s, navigator, 243));
		Requerido(s, Attribute(s, navigator, 244));
		Requerido(s, Attribute(s, navigator, 245));
		Requerido(s, Attribute(s, navigator, 246));
		Requerido(s, Attribute(s, navigator, 136));
		Opcional(s, Attribute(s, navigator, 247));
		Opcional(s, Attribute(s, navigator, 227));
		Opcional(s, Attribute(s, navigator, 248));
		Requerido(s, Attribute(s, navigator, 249));
		Opcional(s, Attribute(s, navigator, 250));
		Requerido(s, Attribute(s, navigator, 251));
		Requerido(s, Attribute(s, navigator, 256));
		Requerido(s, Attribute(s, navigator, 252));
		Requerido(s, Attribute(s, navigator, 253));
		Requerido(s, Attribute(s, navigator, 254));
		Requerido(s, Attribute(s, navigator, 255));
	}

	/// <summary>
	/// destruccion:certificadodedestruccion: Version, Serie, NumFolDesVeh, then its VehiculoDestruido
	/// and InformacionAduanera.
	/// </summary>
	private static void DestruccionCertificadodedestruccionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Serie (257) and NumFolDesVeh (258) follow Version. VehiculoDestruido output always
		// precedes InformacionAduanera.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 257));
		Requerido(s, Attribute(s, navigator, 258));
		ApplyTemplates(s, Children(s, navigator, 260, 259));
		// Index 229 is InformacionAduanera in namespace 260. Its fields are NumPedImp, Fecha and
		// Aduana, not the numero, fecha and aduana read under the vehiculousado namespace.
		ApplyTemplates(s, Children(s, navigator, 260, 229));
	}

	/// <summary>
	/// destruccion:VehiculoDestruido: Marca to NumFolTarjCir, 9 fields.
	/// </summary>
	private static void DestruccionVehiculoDestruidoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// This reads the same vehicle indices as the decreto used-vehicle templates, from Marca to
		// NumFolTarjCir, with the same optional choices.
		Requerido(s, Attribute(s, navigator, 245));
		Requerido(s, Attribute(s, navigator, 246));
		Requerido(s, Attribute(s, navigator, 136));
		Opcional(s, Attribute(s, navigator, 247));
		Opcional(s, Attribute(s, navigator, 227));
		Opcional(s, Attribute(s, navigator, 248));
		Requerido(s, Attribute(s, navigator, 249));
		Opcional(s, Attribute(s, navigator, 250));
		Requerido(s, Attribute(s, navigator, 251));
	}

	/// <summary>
	/// destruccion:InformacionAduanera: NumPedImp, Fecha, Aduana.
	/// </summary>
	private static void DestruccionInformacionAduaneraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// All three are required here, while the aduana field of the other InformacionAduanera
		// templates is optional. Fecha is the capitalised index 11.
		Requerido(s, Attribute(s, navigator, 261));
		Requerido(s, Attribute(s, navigator, 11));
		Requerido(s, Attribute(s, navigator, 253));
	}

	/// <summary>
	/// obrasarte:obrasarteantiguedades: Version to CaracterísticasDeObraoPieza, 9 fields.
	/// </summary>
	private static void ObrasArteObrasarteantiguedadesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TipoBien and TituloAdquirido are required, each followed by an optional Otros variant.
		// Subtotal and IVA reuse the notarios indices 199 and 200 but are optional here.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 262));
		Opcional(s, Attribute(s, navigator, 263));
		Requerido(s, Attribute(s, navigator, 264));
		Opcional(s, Attribute(s, navigator, 265));
		Opcional(s, Attribute(s, navigator, 199));
		Opcional(s, Attribute(s, navigator, 200));
		Requerido(s, Attribute(s, navigator, 266));
		Requerido(s, Attribute(s, navigator, 267));
	}

	/// <summary>
	/// cce11:ComercioExterior: Version to TotalUSD, 12 fields, then its Emisor, Propietario, Receptor,
	/// Destinatario and Mercancias.
	/// </summary>
	private static void Cce11ComercioExteriorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only Version and TipoOperacion are required. The other ten fields drop out when absent,
		// so the number of slots varies.
		Requerido(s, Attribute(s, navigator, 0));
		Opcional(s, Attribute(s, navigator, 268));
		Requerido(s, Attribute(s, navigator, 2));
		Opcional(s, Attribute(s, navigator, 269));
		Opcional(s, Attribute(s, navigator, 270));
		Opcional(s, Attribute(s, navigator, 271));
		Opcional(s, Attribute(s, navigator, 272));
		Opcional(s, Attribute(s, navigator, 273));
		Opcional(s, Attribute(s, navigator, 274));
		Opcional(s, Attribute(s, navigator, 275));
		Opcional(s, Attribute(s, navigator, 276));
		Opcional(s, Attribute(s, navigator, 277));
		// Emisor (65) and Receptor (67) share indices with nomina12 and the invoice, and namespace
		// 278 picks this complement's. The output order is Emisor, Propietario, Receptor,
		// Destinatario, Mercancias.
		ApplyTemplates(s, Children(s, navigator, 278, 65));
		ApplyTemplates(s, Children(s, navigator, 278, 279));
		ApplyTemplates(s, Children(s, navigator, 278, 67));
		ApplyTemplates(s, Children(s, navigator, 278, 280));
		ApplyTemplates(s, Children(s, navigator, 278, 281));
	}

	/// <summary>
	/// cce11:Emisor: Curp, then its Domicilio.
	/// </summary>
	private static void Cce11EmisorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Curp is optional, and the Domicilio child (282) follows it.
		Opcional(s, Attribute(s, navigator, 72));
		ApplyTemplates(s, Children(s, navigator, 278, 282));
	}

	/// <summary>
	/// cce11:Propietario: NumRegIdTrib, ResidenciaFiscal.
	/// </summary>
	private static void Cce11PropietarioTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Both fields are required, so each Propietario adds two slots.
		Requerido(s, Attribute(s, navigator, 283));
		Requerido(s, Attribute(s, navigator, 284));
	}

	/// <summary>
	/// cce11:Receptor: NumRegIdTrib, then its Domicilio.
	/// </summary>
	private static void Cce11ReceptorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// NumRegIdTrib is optional here, while Propietario writes it through Requerido.
		Opcional(s, Attribute(s, navigator, 283));
		ApplyTemplates(s, Children(s, navigator, 278, 282));
	}

	/// <summary>
	/// cce11:Destinatario: NumRegIdTrib, Nombre, then its Domicilio.
	/// </summary>
	private static void Cce11DestinatarioTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// NumRegIdTrib and Nombre are both optional. Domicilio follows, as in Emisor and Receptor,
		// through the same index 282 and namespace.
		Opcional(s, Attribute(s, navigator, 283));
		Opcional(s, Attribute(s, navigator, 208));
		ApplyTemplates(s, Children(s, navigator, 278, 282));
	}

	/// <summary>
	/// cce11:Mercancias: its Mercancia.
	/// </summary>
	private static void Cce11MercanciasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Each Mercancia is passed on in document order; the wrapper writes nothing.
		ApplyTemplates(s, Children(s, navigator, 278, 285));
	}

	/// <summary>
	/// cce11:Domicilio: Calle to CodigoPostal, 10 fields.
	/// </summary>
	private static void Cce11DomicilioTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Calle and the last three fields are required. Municipio (192) is optional here, although
		// the notarios and servicioparcial address templates require it. NumeroExterior and
		// NumeroInterior use indices 286 and 287, not 187 and 188.
		Requerido(s, Attribute(s, navigator, 186));
		Opcional(s, Attribute(s, navigator, 286));
		Opcional(s, Attribute(s, navigator, 287));
		Opcional(s, Attribute(s, navigator, 189));
		Opcional(s, Attribute(s, navigator, 190));
		Opcional(s, Attribute(s, navigator, 191));
		Opcional(s, Attribute(s, navigator, 192));
		Requerido(s, Attribute(s, navigator, 193));
		Requerido(s, Attribute(s, navigator, 194));
		Requerido(s, Attribute(s, navigator, 195));
	}

	/// <summary>
	/// cce11:Mercancia: NoIdentificacion to ValorDolares, 6 fields, then its DescripcionesEspecificas.
	/// </summary>
	private static void Cce11MercanciaTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// NoIdentificacion (16) is required here, though the invoice Concepto reads the same index
		// as optional. ValorDolares is the last required field.
		Requerido(s, Attribute(s, navigator, 16));
		Opcional(s, Attribute(s, navigator, 288));
		Opcional(s, Attribute(s, navigator, 289));
		Opcional(s, Attribute(s, navigator, 290));
		Opcional(s, Attribute(s, navigator, 291));
		Requerido(s, Attribute(s, navigator, 292));
		ApplyTemplates(s, Children(s, navigator, 278, 293));
	}

	/// <summary>
	/// cce11:DescripcionesEspecificas: Marca, Modelo, SubModelo, NumeroSerie.
	/// </summary>
	private static void Cce11DescripcionesEspecificasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Marca leads and is required; Modelo, SubModelo and NumeroSerie are optional.
		Requerido(s, Attribute(s, navigator, 245));
		Opcional(s, Attribute(s, navigator, 247));
		Opcional(s, Attribute(s, navigator, 294));
		Opcional(s, Attribute(s, navigator, 295));
	}

	/// <summary>
	/// ine:INE: Version, TipoProceso, TipoComite, IdContabilidad, then its Entidad.
	/// </summary>
	private static void IneINETemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// TipoComite and IdContabilidad are optional at this level. Entidad children from
		// namespace 300 follow.
		Requerido(s, Attribute(s, navigator, 0));
		Requerido(s, Attribute(s, navigator, 296));
		Opcional(s, Attribute(s, navigator, 297));
		Opcional(s, Attribute(s, navigator, 298));
		ApplyTemplates(s, Children(s, navigator, 300, 299));
	}

	/// <summary>
	/// ine:Entidad: ClaveEntidad, Ambito, then its Contabilidad.
	/// </summary>
	private static void IneEntidadTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// ClaveEntidad is required and Ambito optional; the Contabilidad children come next.
		Requerido(s, Attribute(s, navigator, 301));
		Opcional(s, Attribute(s, navigator, 302));
		ApplyTemplates(s, Children(s, navigator, 300, 303));
	}

	/// <summary>
	/// ine:Contabilidad: IdContabilidad.
	/// </summary>
	private static void IneContabilidadTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// IdContabilidad (298) is required here, though it is optional on the INE element.
		Requerido(s, Attribute(s, navigator, 298));
	}

	/// <summary>
	/// iedu:instEducativas: version to rfcPago, 6 fields.
	/// </summary>
	private static void IeduInstEducativasTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// CURP reuses index 201 from the notarios templates, and rfcPago is the only optional
		// field.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 304));
		Requerido(s, Attribute(s, navigator, 201));
		Requerido(s, Attribute(s, navigator, 305));
		Requerido(s, Attribute(s, navigator, 306));
		Opcional(s, Attribute(s, navigator, 307));
	}

	/// <summary>
	/// ventavehiculos:VentaVehiculos: version, ClaveVehicular, Niv in version 1.1 alone, then
	/// InformacionAduanera
	/// at any depth.
	/// </summary>
	private static void VentaVehiculosVentaVehiculosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// version and ClaveVehicular always write a slot. Whether Niv is written depends on the
		// version value checked below.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 44));
		// GetAttribute returns the raw value, without the whitespace normalization Requerido
		// applies. A version of " 1.1 " therefore writes "|1.1" above but fails this exact
		// comparison, so Niv is skipped. An absent version never equals "1.1" either.
		if (navigator.GetAttribute(s.GetAtomizedName(25), s.GetAtomizedName(1)) == "1.1")
			Requerido(s, Attribute(s, navigator, 308));
		// Descendants searches at any depth below this element, excluding the element itself, so
		// an InformacionAduanera nested inside another child is still found. Namespace 309 keeps
		// other complements' InformacionAduanera out.
		ApplyTemplates(s, Descendants(s, navigator, 309, 229));
	}

	/// <summary>
	/// ventavehiculos:InformacionAduanera: numero, fecha, aduana.
	/// </summary>
	private static void VentaVehiculosInformacionAduaneraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		Requerido(s, Attribute(s, navigator, 230));
		Requerido(s, Attribute(s, navigator, 160));
		Opcional(s, Attribute(s, navigator, 231));
	}

	/// <summary>
	/// terceros:PorCuentadeTerceros: version, rfc, nombre, then InformacionFiscalTercero and
	/// InformacionAduanera at
	/// any depth, its CuentaPredial, and Retencion and Traslado from Retenciones and Traslados at any
	/// depth.
	/// </summary>
	private static void TercerosPorCuentadeTercerosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// rfc is required and nombre optional. The five selections below run in a fixed order, so
		// all InformacionFiscalTercero output comes before all InformacionAduanera output, and so
		// on.
		Requerido(s, Attribute(s, navigator, 25));
		Requerido(s, Attribute(s, navigator, 161));
		Opcional(s, Attribute(s, navigator, 163));
		// These are found at any depth, unlike CuentaPredial, which must be a direct child.
		ApplyTemplates(s, Descendants(s, navigator, 311, 310));
		ApplyTemplates(s, Descendants(s, navigator, 311, 229));
		ApplyTemplates(s, Children(s, navigator, 311, 312));
		// Each call walks the whole subtree. Descendants finds every Retenciones at any depth and
		// then takes its direct Retencion children, the XPath .//Retenciones/Retencion. All
		// retentions are written before any transfer.
		ApplyTemplates(s, Descendants(s, navigator, 311, 314, 313));
		ApplyTemplates(s, Descendants(s, navigator, 311, 22, 9));
	}

	/// <summary>
	/// terceros:Retencion: impuesto, importe.
	/// </summary>
	private static void TercerosRetencionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only impuesto and importe are written; unlike the transfer, a retention has no tasa.
		Requerido(s, Attribute(s, navigator, 176));
		Requerido(s, Attribute(s, navigator, 165));
	}

	/// <summary>
	/// terceros:Traslado: impuesto, tasa, importe.
	/// </summary>
	private static void TercerosTrasladoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// These are the same three indices ConsumoDeCombustiblesDeterminadoTemplate reads, in the
		// same order.
		Requerido(s, Attribute(s, navigator, 176));
		Requerido(s, Attribute(s, navigator, 177));
		Requerido(s, Attribute(s, navigator, 165));
	}

	/// <summary>
	/// terceros:InformacionAduanera: numero, fecha, aduana.
	/// </summary>
	private static void TercerosInformacionAduaneraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The fields and optional choice match the vehiculousado and ventavehiculos versions; only
		// the element's namespace tells them apart.
		Requerido(s, Attribute(s, navigator, 230));
		Requerido(s, Attribute(s, navigator, 160));
		Opcional(s, Attribute(s, navigator, 231));
	}

	/// <summary>
	/// terceros:CuentaPredial: numero.
	/// </summary>
	private static void TercerosCuentaPredialTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// numero (230) is the same index the InformacionAduanera templates read; here it is the
		// only field.
		Requerido(s, Attribute(s, navigator, 230));
	}

	/// <summary>
	/// terceros:InformacionFiscalTercero: calle to codigoPostal, 10 fields.
	/// </summary>
	private static void TercerosInformacionFiscalTerceroTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// calle and the last four parts are required, and the five in between are optional. These
		// are the lower-case indices 315 to 324, distinct from the capitalised address names.
		Requerido(s, Attribute(s, navigator, 315));
		Opcional(s, Attribute(s, navigator, 316));
		Opcional(s, Attribute(s, navigator, 317));
		Opcional(s, Attribute(s, navigator, 318));
		Opcional(s, Attribute(s, navigator, 319));
		Opcional(s, Attribute(s, navigator, 320));
		Requerido(s, Attribute(s, navigator, 321));
		Requerido(s, Attribute(s, navigator, 322));
		Requerido(s, Attribute(s, navigator, 323));
		Requerido(s, Attribute(s, navigator, 324));
	}

	/// <summary>
	/// pago10:Pagos: Version, then its Pago.
	/// </summary>
	private static void Pago10PagosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Version is written first, then each Pago from namespace 326 in document order.
		Requerido(s, Attribute(s, navigator, 0));
		ApplyTemplates(s, Children(s, navigator, 326, 325));
	}

	/// <summary>
	/// pago10:Pago: FechaPago to SelloPago, 15 fields, then its DoctoRelacionado and Impuestos.
	/// </summary>
	private static void Pago10PagoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// FechaPago (58) is shared with the nomina12 root. Only FechaPago, FormaDePagoP, MonedaP
		// and Monto are required; the other eleven fields drop out when absent.
		Requerido(s, Attribute(s, navigator, 58));
		Requerido(s, Attribute(s, navigator, 327));
		Requerido(s, Attribute(s, navigator, 328));
		Opcional(s, Attribute(s, navigator, 329));
		Requerido(s, Attribute(s, navigator, 330));
		Opcional(s, Attribute(s, navigator, 331));
		Opcional(s, Attribute(s, navigator, 332));
		Opcional(s, Attribute(s, navigator, 333));
		Opcional(s, Attribute(s, navigator, 334));
		Opcional(s, Attribute(s, navigator, 335));
		Opcional(s, Attribute(s, navigator, 336));
		Opcional(s, Attribute(s, navigator, 337));
		Opcional(s, Attribute(s, navigator, 338));
		Opcional(s, Attribute(s, navigator, 339));
		Opcional(s, Attribute(s, navigator, 340));
		// All DoctoRelacionado output comes before the Pago's Impuestos, whatever their order in
		// the XML.
		ApplyTemplates(s, Children(s, navigator, 326, 341));
		ApplyTemplates(s, Children(s, navigator, 326, 342));
	}

	/// <summary>
	/// pago10:DoctoRelacionado: IdDocumento to ImpSaldoInsoluto, 10 fields.
	/// </summary>
	private static void Pago10DoctoRelacionadoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// IdDocumento, MonedaDR and MetodoDePagoDR are required. Serie and Folio reuse indices 257
		// and 142 from the invoice root.
		Requerido(s, Attribute(s, navigator, 343));
		Opcional(s, Attribute(s, navigator, 257));
		Opcional(s, Attribute(s, navigator, 142));
		Requerido(s, Attribute(s, navigator, 344));
		Opcional(s, Attribute(s, navigator, 345));
		Requerido(s, Attribute(s, navigator, 346));
		Opcional(s, Attribute(s, navigator, 347));
		Opcional(s, Attribute(s, navigator, 348));
		Opcional(s, Attribute(s, navigator, 349));
		Opcional(s, Attribute(s, navigator, 350));
	}


	/// <summary>
	/// Writes the two optional totals of a payment's Impuestos element, then passes its Retenciones
	/// children before its Traslados children. Each inline block follows the same steps as the
	/// Attribute helper: clone the element's navigator, move the clone to the attribute, and add a
	/// copy of it when found.
	/// </summary>
	private static void Pago10ImpuestosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		// CreateOrReuse on a null sequence returns a new, empty one, so this sequence starts with
		// no nodes.
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		// SyncToNavigator with a null first argument returns a clone. Moving the clone to the
		// attribute leaves the caller's navigator on the element for the child iterations below.
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// If the attribute is absent, the sequence stays empty and Opcional is still called with it. Any
		// handling of a missing value belongs to Opcional, not to this method.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(127), s.GetAtomizedName(1)))
		{
			// AddClone stores a copy, so the stored node stays on the attribute even if this
			// navigator moves later.
			seq.AddClone(xPathNavigator);
		}
		Opcional(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(351), s.GetAtomizedName(1)))
		{
			seq2.AddClone(xPathNavigator2);
		}
		Opcional(runtime2, seq2);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// ElementContentIterator walks the direct element children whose local name and namespace
		// match, here Retenciones (314) in namespace 326, in document order.
		elementContentIterator.Create(navigator, s.GetAtomizedName(314), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator.Current);
		}
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		// Traslados (22) comes second, so transfer output follows retention output for every
		// payment.
		elementContentIterator2.Create(navigator, s.GetAtomizedName(22), s.GetAtomizedName(326));
		while (elementContentIterator2.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator2.Current);
		}
	}

	/// <summary>
	/// Passes each Retencion child of a payment's Retenciones element on in document order; the
	/// wrapper itself writes nothing.
	/// </summary>
	private static void Pago10RetencionesTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// Index 313 is Retencion in namespace 326, so Retencion elements in the terceros or
		// invoice namespaces are not selected.
		elementContentIterator.Create(navigator, s.GetAtomizedName(313), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator.Current);
		}
	}

	/// <summary>
	/// This has the same shape as Pago10RetencionesTemplate but selects a different child name.
	/// </summary>
	private static void Pago10TrasladosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// Index 9 is Traslado, the same name the ecc11 and terceros templates select under their
		// own namespaces.
		elementContentIterator.Create(navigator, s.GetAtomizedName(9), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator.Current);
		}
	}

	/// <summary>
	/// Writes two attributes in a fixed order. Each is passed to Requerido even when absent, as an empty
	/// sequence.
	/// </summary>
	private static void Pago10RetencionTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// Impuesto (23) comes first, then Importe (21). A payment retention has no TipoFactor or
		// TasaOCuota, unlike the transfer below.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
		{
			seq.AddClone(xPathNavigator);
		}
		Requerido(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
		{
			seq2.AddClone(xPathNavigator2);
		}
		Requerido(runtime2, seq2);
	}

	/// <summary>
	/// Writes four attributes in a fixed order. Each value is handed to Requerido separately, so an absent
	/// attribute still gets its own call with an empty sequence.
	/// </summary>
	private static void Pago10TrasladoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// Index 23 is Impuesto. The following blocks read TipoFactor (352), TasaOCuota (353) and
		// Importe (21), in that order.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
		{
			seq.AddClone(xPathNavigator);
		}
		Requerido(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		// Each block creates its own sequence and clone, so a missing TipoFactor here does not
		// affect the next lookup.
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(352), s.GetAtomizedName(1)))
		{
			seq2.AddClone(xPathNavigator2);
		}
		Requerido(runtime2, seq2);
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		XPathNavigator xPathNavigator3 = default(XPathNavigator);
		xPathNavigator3 = SyncToNavigator(xPathNavigator3, navigator);
		if (xPathNavigator3.MoveToAttribute(s.GetAtomizedName(353), s.GetAtomizedName(1)))
		{
			seq3.AddClone(xPathNavigator3);
		}
		Requerido(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		XPathNavigator xPathNavigator4 = default(XPathNavigator);
		xPathNavigator4 = SyncToNavigator(xPathNavigator4, navigator);
		if (xPathNavigator4.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
		{
			seq4.AddClone(xPathNavigator4);
		}
		Requerido(runtime4, seq4);
	}

	/// <summary>
	/// Writes documentStructureVersion, then values taken from elements nested two levels down in
	/// namespace 356 rather than from attributes. Requerido writes only the first node of a
	/// sequence. Where several nodes are collected into one sequence, only the first in document
	/// order appears, while the per-node loops write every match.
	/// </summary>
	private static void DetallistaDetallistaTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// documentStructureVersion is the only attribute read from the detallista element itself.
		// Every later value is an element's string value, which Requerido takes from seq[0].Value.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(354), s.GetAtomizedName(1)))
		{
			seq.AddClone(xPathNavigator);
		}
		Requerido(runtime, seq);
		// This sequence is reused for every grandchild. CreateOrReuse with a node resets it to
		// hold just that node, so Requerido runs once per grandchild, each time with a one-node sequence.
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// Walks each orderIdentification child (355) and, inside it, each referenceIdentification
		// (357). A fresh inner iterator is created for every child.
		elementContentIterator.Create(navigator, s.GetAtomizedName(355), s.GetAtomizedName(356));
		while (elementContentIterator.MoveNext())
		{
			ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
			elementContentIterator2.Create(elementContentIterator.Current, s.GetAtomizedName(357), s.GetAtomizedName(356));
			while (elementContentIterator2.MoveNext())
			{
				XmlQueryRuntime runtime2 = s;
				// If there are no matching grandchildren, Requerido is never called here. In the passes
				// that collect first, the helper is called once even when the sequence is empty.
				seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2, elementContentIterator2.Current);
				Requerido(runtime2, seq2);
			}
		}
		// Unlike the loop above, this pass gathers every matching grandchild under all such
		// children into one sequence. It then makes a single call to Opcional, so the whole set is
		// handled together.
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		// orderIdentification is scanned a second time, here to collect ReferenceDate (358).
		elementContentIterator3.Create(navigator, s.GetAtomizedName(355), s.GetAtomizedName(356));
		while (elementContentIterator3.MoveNext())
		{
			ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
			elementContentIterator4.Create(elementContentIterator3.Current, s.GetAtomizedName(358), s.GetAtomizedName(356));
			while (elementContentIterator4.MoveNext())
			{
				seq3.AddClone(elementContentIterator4.Current);
			}
		}
		// Opcional skips a sequence with no nodes, so nothing is written when there is no
		// ReferenceDate. With two of them, only the first one's text appears.
		Opcional(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		ElementContentIterator elementContentIterator5 = default(ElementContentIterator);
		// Everything matching under this child name is collected before one call to Requerido. With
		// several children, all their values go to Requerido as one sequence.
		elementContentIterator5.Create(navigator, s.GetAtomizedName(359), s.GetAtomizedName(356));
		while (elementContentIterator5.MoveNext())
		{
			ElementContentIterator elementContentIterator6 = default(ElementContentIterator);
			elementContentIterator6.Create(elementContentIterator5.Current, s.GetAtomizedName(360), s.GetAtomizedName(356));
			while (elementContentIterator6.MoveNext())
			{
				seq4.AddClone(elementContentIterator6.Current);
			}
		}
		// With two buyer elements that each hold a gln, the sequence holds both, but Requerido
		// writes only the first gln. With none, a bare bar is written.
		Requerido(runtime4, seq4);
		XmlQueryRuntime runtime5 = s;
		XmlQueryNodeSequence seq5 = default(XmlQueryNodeSequence);
		seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
		ElementContentIterator elementContentIterator7 = default(ElementContentIterator);
		// This child name is scanned twice, by this pass and the next, for two different
		// grandchild names. The second scan begins only after the first one has been handed to Requerido.
		elementContentIterator7.Create(navigator, s.GetAtomizedName(361), s.GetAtomizedName(356));
		while (elementContentIterator7.MoveNext())
		{
			ElementContentIterator elementContentIterator8 = default(ElementContentIterator);
			elementContentIterator8.Create(elementContentIterator7.Current, s.GetAtomizedName(360), s.GetAtomizedName(356));
			while (elementContentIterator8.MoveNext())
			{
				seq5.AddClone(elementContentIterator8.Current);
			}
		}
		// gln (360) under seller, where the same single-value rule applies as for buyer above.
		Requerido(runtime5, seq5);
		XmlQueryRuntime runtime6 = s;
		XmlQueryNodeSequence seq6 = default(XmlQueryNodeSequence);
		seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
		ElementContentIterator elementContentIterator9 = default(ElementContentIterator);
		elementContentIterator9.Create(navigator, s.GetAtomizedName(361), s.GetAtomizedName(356));
		while (elementContentIterator9.MoveNext())
		{
			ElementContentIterator elementContentIterator10 = default(ElementContentIterator);
			elementContentIterator10.Create(elementContentIterator9.Current, s.GetAtomizedName(362), s.GetAtomizedName(356));
			while (elementContentIterator10.MoveNext())
			{
				seq6.AddClone(elementContentIterator10.Current);
			}
		}
		// alternatePartyIdentification (362) under seller. The collected sequence is new, so gln
		// values gathered above do not carry into it.
		Requerido(runtime6, seq6);
		XmlQueryRuntime runtime7 = s;
		XmlQueryNodeSequence seq7 = default(XmlQueryNodeSequence);
		seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
		ElementContentIterator elementContentIterator11 = default(ElementContentIterator);
		elementContentIterator11.Create(navigator, s.GetAtomizedName(363), s.GetAtomizedName(356));
		while (elementContentIterator11.MoveNext())
		{
			ElementContentIterator elementContentIterator12 = default(ElementContentIterator);
			elementContentIterator12.Create(elementContentIterator11.Current, s.GetAtomizedName(364), s.GetAtomizedName(356));
			while (elementContentIterator12.MoveNext())
			{
				seq7.AddClone(elementContentIterator12.Current);
			}
		}
		// Amount (364) under totalAmount (363); only the first Amount found reaches the output.
		Requerido(runtime7, seq7);
		XmlQueryNodeSequence seq8 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator13 = default(ElementContentIterator);
		// Here, as in the first grandchild loop, Opcional is called once per node and not once per set.
		// Each grandchild therefore gets its own call, in document order.
		elementContentIterator13.Create(navigator, s.GetAtomizedName(365), s.GetAtomizedName(356));
		while (elementContentIterator13.MoveNext())
		{
			ElementContentIterator elementContentIterator14 = default(ElementContentIterator);
			elementContentIterator14.Create(elementContentIterator13.Current, s.GetAtomizedName(366), s.GetAtomizedName(356));
			while (elementContentIterator14.MoveNext())
			{
				XmlQueryRuntime runtime8 = s;
				// Each specialServicesType under any TotalAllowanceCharge (365) gets its own
				// optional slot, so three such elements write three values.
				seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8, elementContentIterator14.Current);
				Opcional(runtime8, seq8);
			}
		}
		XmlQueryNodeSequence seq9 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator15 = default(ElementContentIterator);
		// TotalAllowanceCharge is scanned again, this time for Amount (364). All
		// specialServicesType values therefore come before all Amount values, even when they
		// alternate inside one TotalAllowanceCharge.
		elementContentIterator15.Create(navigator, s.GetAtomizedName(365), s.GetAtomizedName(356));
		while (elementContentIterator15.MoveNext())
		{
			ElementContentIterator elementContentIterator16 = default(ElementContentIterator);
			elementContentIterator16.Create(elementContentIterator15.Current, s.GetAtomizedName(364), s.GetAtomizedName(356));
			while (elementContentIterator16.MoveNext())
			{
				XmlQueryRuntime runtime9 = s;
				seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9, elementContentIterator16.Current);
				// Each Amount is written as it is found, unlike the single value taken for
				// totalAmount's Amount above.
				Opcional(runtime9, seq9);
			}
		}
	}

	/// <summary>
	/// Writes the opening bar, processes each Comprobante child of the document root, then writes
	/// the closing pair. With Version "3.3" the text begins "||3.3": the opening bar, then
	/// Requerido's bar and value. It always ends with "||".
	/// </summary>
	private static void RootTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Output is fetched once and used for both framing strings; the methods called in between
		// append to the same writer through s.Output.
		XmlQueryOutput output = s.Output;
		output.WriteString("|");
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		// A clone is moved to the root, so the caller's navigator is untouched and the search
		// starts at the document root wherever navigator was positioned.
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		xPathNavigator.MoveToRoot();
		// Only a top-level element named Comprobante (367) in namespace 368 is processed. A
		// document whose root element has another name or namespace yields just "|||" from the
		// framing.
		elementContentIterator.Create(xPathNavigator, s.GetAtomizedName(367), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator.Current);
		}
		// This is written after every nested call has finished, so the closing pair always ends
		// the text.
		output.WriteString("||");
	}

	/// <summary>
	/// Writes the invoice element's attributes in a fixed sequence, then processes its child
	/// elements by name. Both the attribute order and the Requerido and Opcional choice for each attribute decide
	/// the exact text that gets signed.
	/// </summary>
	private static void CfdiComprobanteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The sixteen attribute blocks below each repeat the Attribute helper's steps inline: a
		// new sequence, a clone of the element's navigator, a move to the attribute, and a copied
		// node when found.
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// If Version is absent, Requerido still writes a bar. Together with RootTemplate's opening
		// bar, the text then starts "||" with no value in between.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1)))
		{
			seq.AddClone(xPathNavigator);
		}
		Requerido(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(257), s.GetAtomizedName(1)))
		{
			seq2.AddClone(xPathNavigator2);
		}
		// The alternation between Requerido and Opcional below is deliberate for each attribute. Swapping the
		// helper for one attribute changes how its value, or its absence, appears in the string.
		Opcional(runtime2, seq2);
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		XPathNavigator xPathNavigator3 = default(XPathNavigator);
		xPathNavigator3 = SyncToNavigator(xPathNavigator3, navigator);
		if (xPathNavigator3.MoveToAttribute(s.GetAtomizedName(142), s.GetAtomizedName(1)))
		{
			seq3.AddClone(xPathNavigator3);
		}
		Opcional(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		XPathNavigator xPathNavigator4 = default(XPathNavigator);
		xPathNavigator4 = SyncToNavigator(xPathNavigator4, navigator);
		if (xPathNavigator4.MoveToAttribute(s.GetAtomizedName(11), s.GetAtomizedName(1)))
		{
			seq4.AddClone(xPathNavigator4);
		}
		// Fecha (11) is required. With Serie and Folio absent, a Version of "3.3" and a Fecha of F
		// give "|3.3|F", and the two optional fields leave no trace.
		Requerido(runtime4, seq4);
		XmlQueryRuntime runtime5 = s;
		XmlQueryNodeSequence seq5 = default(XmlQueryNodeSequence);
		seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
		XPathNavigator xPathNavigator5 = default(XPathNavigator);
		xPathNavigator5 = SyncToNavigator(xPathNavigator5, navigator);
		if (xPathNavigator5.MoveToAttribute(s.GetAtomizedName(369), s.GetAtomizedName(1)))
		{
			seq5.AddClone(xPathNavigator5);
		}
		Opcional(runtime5, seq5);
		XmlQueryRuntime runtime6 = s;
		XmlQueryNodeSequence seq6 = default(XmlQueryNodeSequence);
		seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
		XPathNavigator xPathNavigator6 = default(XPathNavigator);
		xPathNavigator6 = SyncToNavigator(xPathNavigator6, navigator);
		if (xPathNavigator6.MoveToAttribute(s.GetAtomizedName(370), s.GetAtomizedName(1)))
		{
			seq6.AddClone(xPathNavigator6);
		}
		Requerido(runtime6, seq6);
		XmlQueryRuntime runtime7 = s;
		XmlQueryNodeSequence seq7 = default(XmlQueryNodeSequence);
		seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
		XPathNavigator xPathNavigator7 = default(XPathNavigator);
		xPathNavigator7 = SyncToNavigator(xPathNavigator7, navigator);
		if (xPathNavigator7.MoveToAttribute(s.GetAtomizedName(371), s.GetAtomizedName(1)))
		{
			seq7.AddClone(xPathNavigator7);
		}
		Opcional(runtime7, seq7);
		XmlQueryRuntime runtime8 = s;
		XmlQueryNodeSequence seq8 = default(XmlQueryNodeSequence);
		seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8);
		XPathNavigator xPathNavigator8 = default(XPathNavigator);
		xPathNavigator8 = SyncToNavigator(xPathNavigator8, navigator);
		if (xPathNavigator8.MoveToAttribute(s.GetAtomizedName(4), s.GetAtomizedName(1)))
		{
			seq8.AddClone(xPathNavigator8);
		}
		// SubTotal (4) and Total (5) are the same indices the ecc11 template reads. Descuento
		// (372), between them, is optional.
		Requerido(runtime8, seq8);
		XmlQueryRuntime runtime9 = s;
		XmlQueryNodeSequence seq9 = default(XmlQueryNodeSequence);
		seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9);
		XPathNavigator xPathNavigator9 = default(XPathNavigator);
		xPathNavigator9 = SyncToNavigator(xPathNavigator9, navigator);
		if (xPathNavigator9.MoveToAttribute(s.GetAtomizedName(372), s.GetAtomizedName(1)))
		{
			seq9.AddClone(xPathNavigator9);
		}
		Opcional(runtime9, seq9);
		XmlQueryRuntime runtime10 = s;
		XmlQueryNodeSequence seq10 = default(XmlQueryNodeSequence);
		seq10 = XmlQueryNodeSequence.CreateOrReuse(seq10);
		XPathNavigator xPathNavigator10 = default(XPathNavigator);
		xPathNavigator10 = SyncToNavigator(xPathNavigator10, navigator);
		if (xPathNavigator10.MoveToAttribute(s.GetAtomizedName(373), s.GetAtomizedName(1)))
		{
			seq10.AddClone(xPathNavigator10);
		}
		Requerido(runtime10, seq10);
		XmlQueryRuntime runtime11 = s;
		XmlQueryNodeSequence seq11 = default(XmlQueryNodeSequence);
		seq11 = XmlQueryNodeSequence.CreateOrReuse(seq11);
		XPathNavigator xPathNavigator11 = default(XPathNavigator);
		xPathNavigator11 = SyncToNavigator(xPathNavigator11, navigator);
		if (xPathNavigator11.MoveToAttribute(s.GetAtomizedName(374), s.GetAtomizedName(1)))
		{
			seq11.AddClone(xPathNavigator11);
		}
		Opcional(runtime11, seq11);
		XmlQueryRuntime runtime12 = s;
		XmlQueryNodeSequence seq12 = default(XmlQueryNodeSequence);
		seq12 = XmlQueryNodeSequence.CreateOrReuse(seq12);
		XPathNavigator xPathNavigator12 = default(XPathNavigator);
		xPathNavigator12 = SyncToNavigator(xPathNavigator12, navigator);
		if (xPathNavigator12.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1)))
		{
			seq12.AddClone(xPathNavigator12);
		}
		Requerido(runtime12, seq12);
		XmlQueryRuntime runtime13 = s;
		XmlQueryNodeSequence seq13 = default(XmlQueryNodeSequence);
		seq13 = XmlQueryNodeSequence.CreateOrReuse(seq13);
		XPathNavigator xPathNavigator13 = default(XPathNavigator);
		xPathNavigator13 = SyncToNavigator(xPathNavigator13, navigator);
		if (xPathNavigator13.MoveToAttribute(s.GetAtomizedName(375), s.GetAtomizedName(1)))
		{
			seq13.AddClone(xPathNavigator13);
		}
		// TipoDeComprobante (375) directly follows Total, and both are required.
		Requerido(runtime13, seq13);
		XmlQueryRuntime runtime14 = s;
		XmlQueryNodeSequence seq14 = default(XmlQueryNodeSequence);
		seq14 = XmlQueryNodeSequence.CreateOrReuse(seq14);
		XPathNavigator xPathNavigator14 = default(XPathNavigator);
		xPathNavigator14 = SyncToNavigator(xPathNavigator14, navigator);
		if (xPathNavigator14.MoveToAttribute(s.GetAtomizedName(376), s.GetAtomizedName(1)))
		{
			seq14.AddClone(xPathNavigator14);
		}
		Opcional(runtime14, seq14);
		XmlQueryRuntime runtime15 = s;
		XmlQueryNodeSequence seq15 = default(XmlQueryNodeSequence);
		seq15 = XmlQueryNodeSequence.CreateOrReuse(seq15);
		XPathNavigator xPathNavigator15 = default(XPathNavigator);
		xPathNavigator15 = SyncToNavigator(xPathNavigator15, navigator);
		if (xPathNavigator15.MoveToAttribute(s.GetAtomizedName(377), s.GetAtomizedName(1)))
		{
			seq15.AddClone(xPathNavigator15);
		}
		Requerido(runtime15, seq15);
		XmlQueryRuntime runtime16 = s;
		XmlQueryNodeSequence seq16 = default(XmlQueryNodeSequence);
		seq16 = XmlQueryNodeSequence.CreateOrReuse(seq16);
		XPathNavigator xPathNavigator16 = default(XPathNavigator);
		xPathNavigator16 = SyncToNavigator(xPathNavigator16, navigator);
		if (xPathNavigator16.MoveToAttribute(s.GetAtomizedName(378), s.GetAtomizedName(1)))
		{
			seq16.AddClone(xPathNavigator16);
		}
		Opcional(runtime16, seq16);
		// Child elements are selected one name at a time in namespace 368, so the output order is
		// CfdiRelacionados, Emisor, Receptor, Conceptos, Impuestos, Complemento, regardless of
		// document order. A Complemento placed before Emisor in the XML is still written last.
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		elementContentIterator.Create(navigator, s.GetAtomizedName(379), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator.Current);
		}
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		elementContentIterator2.Create(navigator, s.GetAtomizedName(65), s.GetAtomizedName(368));
		while (elementContentIterator2.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator2.Current);
		}
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		elementContentIterator3.Create(navigator, s.GetAtomizedName(67), s.GetAtomizedName(368));
		while (elementContentIterator3.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator3.Current);
		}
		ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
		elementContentIterator4.Create(navigator, s.GetAtomizedName(6), s.GetAtomizedName(368));
		while (elementContentIterator4.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator4.Current);
		}
		ElementContentIterator elementContentIterator5 = default(ElementContentIterator);
		// Impuestos uses index 342, the same name the pago10 template handles in namespace 326;
		// only the invoice namespace is selected here.
		elementContentIterator5.Create(navigator, s.GetAtomizedName(342), s.GetAtomizedName(368));
		while (elementContentIterator5.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator5.Current);
		}
		ElementContentIterator elementContentIterator6 = default(ElementContentIterator);
		// Complemento (380) comes last, so every complement's fields follow all invoice-level
		// values.
		elementContentIterator6.Create(navigator, s.GetAtomizedName(380), s.GetAtomizedName(368));
		while (elementContentIterator6.MoveNext())
		{
			ApplyTemplates(s, elementContentIterator6.Current);
		}
	}

	/// <summary>
	/// Writes TipoRelacion, then one UUID slot per CfdiRelacionado child. With three related
	/// invoices the output gains four slots: the relation type and three UUIDs.
	/// </summary>
	private static void CfdiCfdiRelacionadosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(381), s.GetAtomizedName(1)))
		{
			seq.AddClone(xPathNavigator);
		}
		Requerido(runtime, seq);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// Index 382 is CfdiRelacionado. Each iteration builds its own sequence and clone from that
		// child, so one child's UUID never carries into another's slot.
		elementContentIterator.Create(navigator, s.GetAtomizedName(382), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			XmlQueryRuntime runtime2 = s;
			XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
			seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
			XPathNavigator xPathNavigator2 = default(XPathNavigator);
			xPathNavigator2 = SyncToNavigator(xPathNavigator2, elementContentIterator.Current);
			// If a child lacks the attribute, Requerido is still called with an empty sequence. Each child
			// then makes exactly one call.
			if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(383), s.GetAtomizedName(1)))
			{
				seq2.AddClone(xPathNavigator2);
			}
			Requerido(runtime2, seq2);
		}
	}

	/// <summary>
	/// cfdi:Emisor: Rfc, Nombre, RegimenFiscal.
	/// </summary>
	private static void CfdiEmisorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Rfc (12) and RegimenFiscal (384) are required. Nombre (208) is optional and is the same
		// index the notarios and cce11 templates read.
		Requerido(s, Attribute(s, navigator, 12));
		Opcional(s, Attribute(s, navigator, 208));
		Requerido(s, Attribute(s, navigator, 384));
	}

	/// <summary>
	/// cfdi:Receptor: Rfc, Nombre, ResidenciaFiscal, NumRegIdTrib, UsoCFDI.
	/// </summary>
	private static void CfdiReceptorTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Only Rfc and UsoCFDI are required. ResidenciaFiscal and NumRegIdTrib reuse the cce11
		// indices 284 and 283.
		Requerido(s, Attribute(s, navigator, 12));
		Opcional(s, Attribute(s, navigator, 208));
		Opcional(s, Attribute(s, navigator, 284));
		Opcional(s, Attribute(s, navigator, 283));
		Requerido(s, Attribute(s, navigator, 385));
	}

	/// <summary>
	/// cfdi:Conceptos: its Concepto.
	/// </summary>
	private static void CfdiConceptosTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Index 108 in namespace 368 selects only the invoice's Concepto children, which are
		// passed on in document order.
		ApplyTemplates(s, Children(s, navigator, 368, 108));
	}

	/// <summary>
	/// cfdi:Concepto: ClaveProdServ to Descuento, 9 fields, its Impuestos' Traslado and Retencion
	/// fields, then its
	/// InformacionAduanera, CuentaPredial and ComplementoConcepto, and Parte at any depth.
	/// </summary>
	private static void CfdiConceptoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// ClaveProdServ, Cantidad, ClaveUnidad, Descripcion, ValorUnitario and Importe are
		// required; NoIdentificacion, Unidad and Descuento drop out when absent.
		Requerido(s, Attribute(s, navigator, 386));
		Opcional(s, Attribute(s, navigator, 16));
		Requerido(s, Attribute(s, navigator, 15));
		Requerido(s, Attribute(s, navigator, 387));
		Opcional(s, Attribute(s, navigator, 17));
		Requerido(s, Attribute(s, navigator, 388));
		Requerido(s, Attribute(s, navigator, 20));
		Requerido(s, Attribute(s, navigator, 21));
		Opcional(s, Attribute(s, navigator, 372));
		// The path Impuestos/Traslados/Traslado is followed by direct child steps, so taxes held
		// on a Parte or any deeper element are not included. The fields are written here, not
		// through a separate method.
		foreach (XPathNavigator traslado in Children(s, navigator, 368, 342, 22, 9))
		{
			Requerido(s, Attribute(s, traslado, 389));
			Requerido(s, Attribute(s, traslado, 23));
			Requerido(s, Attribute(s, traslado, 352));
			// TasaOCuota and Importe are optional on a transfer but required on a retention below.
			// With TasaOCuota missing, a transfer writes Base, Impuesto and TipoFactor, then
			// Importe if present.
			Opcional(s, Attribute(s, traslado, 353));
			Opcional(s, Attribute(s, traslado, 21));
		}
		// All transfers are written before any retention, so a Concepto with one of each always
		// shows the transfer's values first.
		foreach (XPathNavigator retencion in Children(s, navigator, 368, 342, 314, 313))
		{
			Requerido(s, Attribute(s, retencion, 389));
			Requerido(s, Attribute(s, retencion, 23));
			Requerido(s, Attribute(s, retencion, 352));
			Requerido(s, Attribute(s, retencion, 353));
			Requerido(s, Attribute(s, retencion, 21));
		}
		// After the taxes come the InformacionAduanera, CuentaPredial and ComplementoConcepto
		// children, each group complete before the next starts.
		ApplyTemplates(s, Children(s, navigator, 368, 229));
		ApplyTemplates(s, Children(s, navigator, 368, 312));
		ApplyTemplates(s, Children(s, navigator, 368, 390));
		// Parte is found at any depth below the concept, not only as a direct child, and is
		// processed last.
		ApplyTemplates(s, Descendants(s, navigator, 368, 391));
	}

	/// <summary>
	/// cfdi:InformacionAduanera: NumeroPedimento.
	/// </summary>
	private static void CfdiInformacionAduaneraTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// There is one required field, so each InformacionAduanera adds one slot, which is empty
		// when NumeroPedimento is missing.
		Requerido(s, Attribute(s, navigator, 392));
	}

	/// <summary>
	/// cfdi:CuentaPredial: Numero.
	/// </summary>
	private static void CfdiCuentaPredialTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Numero is the capitalised index 393, while the terceros and vehiculousado templates read
		// the lower-case numero at 230.
		Requerido(s, Attribute(s, navigator, 393));
	}

	/// <summary>
	/// cfdi:ComplementoConcepto: applies templates to each child element, the concept's complements.
	/// </summary>
	private static void CfdiComplementoConceptoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// SelectChildren(Element) returns every element child in any namespace, in document order,
		// and Cast turns the iterator's items into navigators for ApplyTemplates. No name filter
		// is applied here, unlike the other selections.
		ApplyTemplates(s, navigator.SelectChildren(XPathNodeType.Element).Cast<XPathNavigator>());
	}

	/// <summary>
	/// cfdi:Parte: ClaveProdServ to Importe, 7 fields, then InformacionAduanera at any depth.
	/// </summary>
	private static void CfdiParteTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// The leading fields match the invoice Concepto's minus ClaveUnidad and Descuento.
		// ValorUnitario and Importe are optional here, though required on Concepto.
		Requerido(s, Attribute(s, navigator, 386));
		Opcional(s, Attribute(s, navigator, 16));
		Requerido(s, Attribute(s, navigator, 15));
		Opcional(s, Attribute(s, navigator, 17));
		Requerido(s, Attribute(s, navigator, 388));
		Opcional(s, Attribute(s, navigator, 20));
		Opcional(s, Attribute(s, navigator, 21));
		// Any InformacionAduanera at any depth under the Parte, excluding the Parte itself, is
		// processed after its fields.
		ApplyTemplates(s, Descendants(s, navigator, 368, 229));
	}

	/// <summary>
	/// cfdi:Complemento: applies templates to each child element, the invoice's complements.
	/// </summary>
	private static void CfdiComplementoTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Every element child, whatever its namespace, is passed on in document order, so the
		// complements appear in the order the document lists them.
		ApplyTemplates(s, navigator.SelectChildren(XPathNodeType.Element).Cast<XPathNavigator>());
	}

	/// <summary>
	/// Applies templates to the vehiculousado document element, between the framing bars, as
	/// RootTemplate does for cfdi:Comprobante.
	/// </summary>
	private static void VehiculoUsadoRootTemplate(XmlQueryRuntime s, XPathNavigator navigator)
	{
		// Writes the same framing as RootTemplate, but around a vehiculousado document element
		// instead of a Comprobante.
		s.Output.WriteString("|");
		// A null first argument makes SyncToNavigator return a clone, so MoveToRoot does not move
		// the caller's navigator.
		XPathNavigator root = SyncToNavigator(null, navigator);
		root.MoveToRoot();
		// Children with a single step returns the root's VehiculoUsado children (217) in namespace
		// 218. A root element of any other name yields only "|||".
		ApplyTemplates(s, Children(s, root, 218, 217));
		s.Output.WriteString("||");
	}

	/// <summary>
	/// Writes "|" and the whitespace-normalized string value of the sequence's first node,
	/// or "|" alone when the sequence is empty.
	/// </summary>
	private static void Requerido(XmlQueryRuntime s, XmlQueryNodeSequence seq)
	{
		// The bar is written before the emptiness check, which is what keeps a slot for a missing
		// required value. For a value of "  A   B " the text written is "|A B".
		s.Output.WriteString("|");
		// Only seq[0] is used, so a sequence built from several nodes writes the first node's
		// value and ignores the rest.
		if (seq.Count != 0)
			s.Output.WriteString(XsltFunctions.NormalizeSpace(seq[0].Value));
	}

	/// <summary>
	/// As Requerido, but only when the sequence holds a node. An attribute that is present and
	/// empty still writes "|".
	/// </summary>
	private static void Opcional(XmlQueryRuntime s, XmlQueryNodeSequence seq)
	{
		// An empty sequence writes nothing, not even a bar, so the next field's bar directly
		// follows the previous field's value.
		if (seq.Count != 0)
			Requerido(s, seq);
	}

	/// <summary>
	/// The attribute of that name on the element, in the empty namespace, as the sequence that Requerido and
	/// Opcional take: empty when the attribute is absent.
	/// </summary>
	private static XmlQueryNodeSequence Attribute(XmlQueryRuntime s, XPathNavigator navigator, int name)
	{
		// A new sequence is built per call and no sequence is shared between callers, so one
		// lookup's result never leaks into another.
		XmlQueryNodeSequence seq = new XmlQueryNodeSequence();
		// Passing null forces a clone. Moving the caller's own navigator to the attribute would
		// take it off the element, and later lookups and child selections from it would start from
		// the attribute.
		XPathNavigator attribute = SyncToNavigator(null, navigator);
		// The match is on local name and namespace, with the namespace fixed at index 1, so an
		// attribute in any other namespace is not found.
		if (attribute.MoveToAttribute(s.GetAtomizedName(name), s.GetAtomizedName(1)))
			seq.AddClone(attribute);
		return seq;
	}

	/// <summary>
	/// The elements that a path of child steps in one namespace selects, in document order; the
	/// element itself for an empty path.
	/// </summary>
	private static IEnumerable<XPathNavigator> Children(XmlQueryRuntime s, XPathNavigator navigator, int ns, params int[] path)
	{
		// The starting set holds just the element, so an empty path returns it unchanged. Each
		// step replaces the set with the matching children of every node in it. For example,
		// Children(s, concept, 368, 342, 22, 9) yields Impuestos, then their Traslados, then their
		// Traslado elements.
		IEnumerable<XPathNavigator> nodes = new[] { navigator };
		// SelectMany is deferred, so no search runs until the caller enumerates. Each lambda sees
		// its own step name because C# 5 and later give a foreach variable a fresh copy per
		// iteration. If the variable were shared, every step would use the last name.
		foreach (int name in path)
			nodes = nodes.SelectMany(node => node.SelectChildren(s.GetAtomizedName(name), s.GetAtomizedName(ns)).Cast<XPathNavigator>());
		return nodes;
	}

	/// <summary>
	/// The elements of that name at any depth below the element, then the child steps of the path
	/// from each of them: .//name/path.
	/// </summary>
	private static IEnumerable<XPathNavigator> Descendants(XmlQueryRuntime s, XPathNavigator navigator, int ns, int name, params int[] path)
	{
		// matchSelf is false, so the element itself is never included even when its own name
		// matches. Each element found then goes through Children with the remaining path, so
		// Descendants(s, n, 311, 314, 313) gives every Retencion whose parent is a Retenciones at
		// any depth below n.
		return navigator.SelectDescendants(s.GetAtomizedName(name), s.GetAtomizedName(ns), false).Cast<XPathNavigator>()
			.SelectMany(node => Children(s, node, ns, path));
	}

	/// <summary>
	/// Applies templates to each node in turn.
	/// </summary>
	private static void ApplyTemplates(XmlQueryRuntime s, IEnumerable<XPathNavigator> nodes)
	{
		// The sequence is enumerated lazily. For Children and Descendants results, the search and
		// the calls interleave, and each node reaches ApplyTemplates in the order the query yields
		// it.
		foreach (XPathNavigator node in nodes)
			ApplyTemplates(s, node);
	}

	/// <summary>
	/// navigatorThis moved to navigatorThat's position where it can, else a clone of navigatorThat.
	/// </summary>
	private static XPathNavigator SyncToNavigator(XPathNavigator navigatorThis, XPathNavigator navigatorThat)
	{
		// MoveTo returns false when it cannot place this navigator on the other's node. In that
		// case, or when no navigator is given to reuse, a clone is returned instead, so the caller
		// always gets a navigator on navigatorThat's node.
		if (navigatorThis == null || !navigatorThis.MoveTo(navigatorThat))
			return navigatorThat.Clone();
		return navigatorThis;
	}

	/// <summary>
	/// The entry point: applies the templates to the input document, whose root selects RootTemplate.
	/// </summary>
	private static void Execute(XmlQueryRuntime runtime)
	{
		// WriteStartRoot must come before anything is written and WriteEndRoot after the last
		// write; the framing bars and all fields land between them.
		runtime.Output.WriteStartRoot();
		// DefaultDataSource is the navigator over the input document, and all processing starts
		// from it.
		ApplyTemplates(runtime, runtime.ExternalContext.DefaultDataSource);
		runtime.Output.WriteEndRoot();
	}

	private static Type[] ebTypes = Type.EmptyTypes;

	/// <summary>
	/// Built once by the static initializer. StaticData uses only locals, so it does not depend on
	/// the order in which the class's other static fields are set.
	/// </summary>
	private static byte[] staticData = StaticData();

	/// <summary>
	/// The stylesheet's static data as Load(Type) reads it: the settings of
	/// &lt;xsl:output method="text" encoding="UTF-8" indent="no"/&gt;, no whitespace rules, the name
	/// table that GetAtomizedName indexes, and nothing else.
	/// </summary>
	private static byte[] StaticData()
	{
		// Position in this array is the index every GetAtomizedName call uses: names[25] is
		// "version" and names[229] is "InformacionAduanera". Inserting, removing or reordering an
		// entry shifts every later index, so Attribute(s, n, 25) would then read a different
		// attribute.
		string[] names =
		{
			"Version", "", "TipoOperacion", "NumeroDeCuenta", "SubTotal", "Total", "Conceptos",
			"http://www.sat.gob.mx/EstadoDeCuentaCombustible", "ConceptoEstadoDeCuentaCombustible", "Traslado",
			"Identificador", "Fecha", "Rfc", "ClaveEstacion", "TAR", "Cantidad", "NoIdentificacion", "Unidad",
			"NombreCombustible", "FolioOperacion", "ValorUnitario", "Importe", "Traslados", "Impuesto", "TasaoCuota",
			"version", "noAutorizacion", "fechaAutorizacion", "leyenda", "tipoOperacion", "TotaldeRetenciones",
			"TotaldeTraslados", "RetencionesLocales", "http://www.sat.gob.mx/implocal", "ImpLocRetenido",
			"TasadeRetencion", "TrasladosLocales", "ImpLocTrasladado", "TasadeTraslado", "Leyenda",
			"http://www.sat.gob.mx/leyendasFiscales", "disposicionFiscal", "norma", "textoLeyenda", "ClaveVehicular",
			"Placa", "RFCPF", "fechadeTransito", "tipoTransito", "datosTransito",
			"http://www.sat.gob.mx/TuristaPasajeroExtranjero", "Via", "TipoId", "NumeroId", "Nacionalidad",
			"EmpresaTransporte", "IdTransporte", "TipoNomina", "FechaPago", "FechaInicialPago", "FechaFinalPago",
			"NumDiasPagados", "TotalPercepciones", "TotalDeducciones", "TotalOtrosPagos", "Emisor",
			"http://www.sat.gob.mx/nomina12", "Receptor", "Percepciones", "Deducciones", "OtrosPagos", "Incapacidades",
			"Curp", "RegistroPatronal", "RfcPatronOrigen", "EntidadSNCF", "OrigenRecurso", "MontoRecursoPropio",
			"NumSeguridadSocial", "FechaInicioRelLaboral", "Antigüedad", "TipoContrato", "Sindicalizado", "TipoJornada",
			"TipoRegimen", "NumEmpleado", "Departamento", "Puesto", "RiesgoPuesto", "PeriodicidadPago", "Banco",
			"CuentaBancaria", "SalarioBaseCotApor", "SalarioDiarioIntegrado", "ClaveEntFed", "SubContratacion",
			"RfcLabora", "PorcentajeTiempo", "TotalSueldos", "TotalSeparacionIndemnizacion",
			"TotalJubilacionPensionRetiro", "TotalGravado", "TotalExento", "Percepcion", "JubilacionPensionRetiro",
			"SeparacionIndemnizacion", "TipoPercepcion", "Clave", "Concepto", "ImporteGravado", "ImporteExento",
			"AccionesOTitulos", "HorasExtra", "ValorMercado", "PrecioAlOtorgarse", "Dias", "TipoHoras", "ImportePagado",
			"TotalUnaExhibicion", "TotalParcialidad", "MontoDiario", "IngresoAcumulable", "IngresoNoAcumulable",
			"TotalPagado", "NumAñosServicio", "UltimoSueldoMensOrd", "TotalOtrasDeducciones", "TotalImpuestosRetenidos",
			"Deduccion", "TipoDeduccion", "OtroPago", "TipoOtroPago", "SubsidioAlEmpleo", "CompensacionSaldosAFavor",
			"SubsidioCausado", "SaldoAFavor", "Año", "RemanenteSalFav", "Incapacidad", "DiasIncapacidad",
			"TipoIncapacidad", "ImporteMonetario", "Folio", "CvePIC", "FolioSolDon", "PzaArtNombre", "PzaArtTecn",
			"PzaArtAProd", "PzaArtDim", "TUA", "OtrosCargos", "http://www.sat.gob.mx/aerolineas", "TotalCargos",
			"Cargo", "CodigoCargo", "registroPatronal", "numeroDeCuenta", "total",
			"http://www.sat.gob.mx/valesdedespensa", "identificador", "fecha", "rfc", "curp", "nombre",
			"numSeguridadSocial", "importe", "subTotal", "http://www.sat.gob.mx/consumodecombustibles",
			"ConceptoConsumoDeCombustibles", "claveEstacion", "cantidad", "nombreCombustible", "folioOperacion",
			"valorUnitario", "Determinados", "Determinado", "impuesto", "tasa", "DescInmuebles",
			"http://www.sat.gob.mx/notariospublicos", "DatosOperacion", "DatosNotario", "DatosEnajenante",
			"DatosAdquiriente", "DescInmueble", "TipoInmueble", "Calle", "NoExterior", "NoInterior", "Colonia",
			"Localidad", "Referencia", "Municipio", "Estado", "Pais", "CodigoPostal", "NumInstrumentoNotarial",
			"FechaInstNotarial", "MontoOperacion", "Subtotal", "IVA", "CURP", "NumNotaria", "EntidadFederativa",
			"Adscripcion", "CoproSocConyugalE", "DatosUnEnajenante", "DatosEnajenantesCopSC", "Nombre",
			"ApellidoPaterno", "ApellidoMaterno", "RFC", "DatosEnajenanteCopSC", "Porcentaje", "DatosUnAdquiriente",
			"DatosAdquirientesCopSC", "DatosAdquirienteCopSC", "VehiculoUsado", "http://www.sat.gob.mx/vehiculousado",
			"montoAdquisicion", "montoEnajenacion", "claveVehicular", "marca", "tipo", "modelo", "numeroMotor",
			"numeroSerie", "NIV", "valor", "InformacionAduanera", "numero", "aduana", "NumPerLicoAut", "Inmueble",
			"http://www.sat.gob.mx/servicioparcialconstruccion", "TipoDeDecreto", "DecretoRenovVehicular",
			"http://www.sat.gob.mx/renovacionysustitucionvehiculos", "DecretoSustitVehicular", "VehEnaj",
			"VehiculosUsadosEnajenadoPermAlFab", "VehiculoNuvoSemEnajenadoFabAlPerm", "VehiculoUsadoEnajenadoPermAlFab",
			"PrecioVehUsado", "TipoVeh", "Marca", "TipooClase", "Modelo", "NumSerie", "NumPlacas", "NumMotor",
			"NumFolTarjCir", "NumPedIm", "Aduana", "FechaRegulVeh", "Foliofiscal", "NumFolAvisoint", "Serie",
			"NumFolDesVeh", "VehiculoDestruido", "http://www.sat.gob.mx/certificadodestruccion", "NumPedImp",
			"TipoBien", "OtrosTipoBien", "TituloAdquirido", "OtrosTituloAdquirido", "FechaAdquisicion",
			"CaracterísticasDeObraoPieza", "MotivoTraslado", "ClaveDePedimento", "CertificadoOrigen",
			"NumCertificadoOrigen", "NumeroExportadorConfiable", "Incoterm", "Subdivision", "Observaciones",
			"TipoCambioUSD", "TotalUSD", "http://www.sat.gob.mx/ComercioExterior11", "Propietario", "Destinatario",
			"Mercancias", "Domicilio", "NumRegIdTrib", "ResidenciaFiscal", "Mercancia", "NumeroExterior",
			"NumeroInterior", "FraccionArancelaria", "CantidadAduana", "UnidadAduana", "ValorUnitarioAduana",
			"ValorDolares", "DescripcionesEspecificas", "SubModelo", "NumeroSerie", "TipoProceso", "TipoComite",
			"IdContabilidad", "Entidad", "http://www.sat.gob.mx/ine", "ClaveEntidad", "Ambito", "Contabilidad",
			"nombreAlumno", "nivelEducativo", "autRVOE", "rfcPago", "Niv", "http://www.sat.gob.mx/ventavehiculos",
			"InformacionFiscalTercero", "http://www.sat.gob.mx/terceros", "CuentaPredial", "Retencion", "Retenciones",
			"calle", "noExterior", "noInterior", "colonia", "localidad", "referencia", "municipio", "estado", "pais",
			"codigoPostal", "Pago", "http://www.sat.gob.mx/Pagos", "FormaDePagoP", "MonedaP", "TipoCambioP", "Monto",
			"NumOperacion", "RfcEmisorCtaOrd", "NomBancoOrdExt", "CtaOrdenante", "RfcEmisorCtaBen", "CtaBeneficiario",
			"TipoCadPago", "CertPago", "CadPago", "SelloPago", "DoctoRelacionado", "Impuestos", "IdDocumento",
			"MonedaDR", "TipoCambioDR", "MetodoDePagoDR", "NumParcialidad", "ImpSaldoAnt", "ImpPagado",
			"ImpSaldoInsoluto", "TotalImpuestosTrasladados", "TipoFactor", "TasaOCuota", "documentStructureVersion",
			"orderIdentification", "http://www.sat.gob.mx/detallista", "referenceIdentification", "ReferenceDate",
			"buyer", "gln", "seller", "alternatePartyIdentification", "totalAmount", "Amount", "TotalAllowanceCharge",
			"specialServicesType", "Comprobante", "http://www.sat.gob.mx/cfd/3", "FormaPago", "NoCertificado",
			"CondicionesDePago", "Descuento", "Moneda", "TipoCambio", "TipoDeComprobante", "MetodoPago",
			"LugarExpedicion", "Confirmacion", "CfdiRelacionados", "Complemento", "TipoRelacion", "CfdiRelacionado",
			"UUID", "RegimenFiscal", "UsoCFDI", "ClaveProdServ", "ClaveUnidad", "Descripcion", "Base",
			"ComplementoConcepto", "Parte", "NumeroPedimento", "Numero", "detallista", "Pagos", "PorCuentadeTerceros",
			"VentaVehiculos", "instEducativas", "http://www.sat.gob.mx/iedu", "INE", "ComercioExterior",
			"obrasarteantiguedades", "http://www.sat.gob.mx/arteantiguedades", "certificadodedestruccion",
			"renovacionysustitucionvehiculos", "parcialesconstruccion", "NotariosPublicos", "ConsumoDeCombustibles",
			"ValesDeDespensa", "Aerolineas", "PagoEnEspecie", "http://www.sat.gob.mx/pagoenespecie",
			"CFDIRegistroFiscal", "http://www.sat.gob.mx/registrofiscal", "Nomina", "TuristaPasajeroExtranjero",
			"PFintegranteCoordinado", "http://www.sat.gob.mx/pfic", "LeyendasFiscales", "ImpuestosLocales", "Divisas",
			"http://www.sat.gob.mx/divisas", "Donatarias", "http://www.sat.gob.mx/donat", "EstadoDeCuentaCombustible"
		};
		// Values are written in the order the reader expects. The stream is read back only through
		// ToArray at the end.
		MemoryStream stream = new MemoryStream();
		// Each Write(string) call below writes its string with a 7-bit encoded byte-length prefix,
		// so an entry such as "Antigüedad" takes more bytes than characters.
		BinaryWriter writer = new BinaryWriter(stream, new UTF8Encoding(false));
		writer.Write((byte)0);
		// Encoding, declaration, new lines, indenting, attributes on new lines, closing, conformance,
		// character checks, method, CDATA sections, their merging, media type, doctypes, standalone,
		// automatic declaration, read-only.
		writer.Write(Encoding.UTF8.CodePage);
		writer.Write(false);
		writer.Write((sbyte)NewLineHandling.Entitize);
		writer.Write(true);
		writer.Write("\n");
		writer.Write((sbyte)0);
		writer.Write(true);
		writer.Write("  ");
		writer.Write(false);
		writer.Write(false);
		writer.Write((sbyte)ConformanceLevel.Auto);
		writer.Write(true);
		writer.Write((sbyte)XmlOutputMethod.Text);
		writer.Write(0);
		writer.Write(true);
		writer.Write(true);
		writer.Write("text/plain");
		writer.Write(false);
		writer.Write(false);
		writer.Write((sbyte)0);
		writer.Write(true);
		writer.Write(true);
		writer.Write(0);
		// The count is written before the names, and the names go out in array order, so the table
		// keeps the positions that the indices above rely on.
		writer.Write(names.Length);
		// Every entry is written, the namespace entries and the name at index 1 included; skipping
		// one would shift all later positions.
		foreach (string name in names)
			writer.Write(name);
		// Prefix mappings, name filters, types, collations, global names, early-bound objects.
		for (int i = 0; i < 6; i++)
			writer.Write(0);
		// ToArray copies the stream's bytes into a new array sized to its length, and that array
		// becomes staticData.
		return stream.ToArray();
	}
}
