# Validación de la forma de la cédula panameña, usada por DNI_PANAMA.validar_dni_panama
# (DNI_Panama.cs) a través de IronPython cuando el perfil es de Panamá (Rutas.esChile()).
#
# Formas aceptadas, con guiones entre las partes (tomo de 1 a 4 dígitos, asiento de 1 a 6):
#   provincia-tomo-asiento            8-123-4567   (provincia 1 a 13)
#   provinciaAV-tomo-asiento          8AV-12-345   (antes de la vigencia)
#   provinciaPI-tomo-asiento          4PI-12-345   (población indígena)
#   provincia-NT-tomo-asiento         8-NT-12-345
#   E-tomo-asiento, N-tomo-asiento, PE-tomo-asiento  (extranjero, naturalizado,
#                                                     panameño nacido en el extranjero)

import re

FORMA = re.compile(r"^(?:(?:PE|E|N)|(?:1[0-3]|[1-9])(?:AV|PI)?|(?:1[0-3]|[1-9])-NT)-(\d{1,4})-(\d{1,6})$")


def validate(dni):
    """Devuelve un diccionario cuyo is_valid dice si dni tiene la forma de una cédula."""
    texto = (dni or "").strip().upper()
    return {"is_valid": FORMA.match(texto) is not None}
